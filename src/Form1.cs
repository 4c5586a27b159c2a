using System.IO;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace StyleSheetPreview
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Form1 : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components;
		/// <summary>
		/// Backing fields for the designer properties further down; each property setter detaches
		/// its event handlers from the old control and attaches them to the new one, so assigning a
		/// control through the property is what wires its events.
		/// </summary>
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripMenuItem2")]
		private global::System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem2;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripMenuItem3")]
		private global::System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem3;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripMenuItem4")]
		private global::System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem4;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripMenuItem5")]
		private global::System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem5;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripMenuItem6")]
		private global::System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem6;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripMenuItem7")]
		private global::System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem7;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ToolStripMenuItem8")]
		private global::System.Windows.Forms.ToolStripMenuItem _ToolStripMenuItem8;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("任意指定ToolStripMenuItem")]
		private global::System.Windows.Forms.ToolStripMenuItem _任意指定ToolStripMenuItem;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ExBr1")]
		private global::System.Windows.Forms.ToolStripMenuItem _ExBr1;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ExBr2")]
		private global::System.Windows.Forms.ToolStripMenuItem _ExBr2;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ExBr3")]
		private global::System.Windows.Forms.ToolStripMenuItem _ExBr3;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("RefBt")]
		private global::System.Windows.Forms.ToolStripMenuItem _RefBt;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("TabPage4")]
		private global::System.Windows.Forms.TabPage _TabPage4;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("TabPage2")]
		private global::System.Windows.Forms.TabPage _TabPage2;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("TabPage1")]
		private global::System.Windows.Forms.TabPage _TabPage1;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("TextBox1")]
		private global::System.Windows.Forms.TextBox _TextBox1;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("IE")]
		private global::System.Windows.Forms.WebBrowser _IE;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ExSelB3")]
		private global::System.Windows.Forms.Button _ExSelB3;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ExSelB2")]
		private global::System.Windows.Forms.Button _ExSelB2;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("ExSelB1")]
		private global::System.Windows.Forms.Button _ExSelB1;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
		private global::System.Windows.Forms.Button _Button1;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("IEV")]
		private global::System.Windows.Forms.NumericUpDown _IEV;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Button5")]
		private global::System.Windows.Forms.Button _Button5;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Button6")]
		private global::System.Windows.Forms.Button _Button6;

		/// <summary>
		/// Listener thread running SvSetup. It is created in the constructor but started only in
		/// Form1_Shown, and Button5_Click replaces it with a new instance because a finished thread
		/// cannot be started again.
		/// </summary>
		private global::System.Threading.Thread Sv;
		private bool n;
		/// <summary>
		/// Caret position recorded on every text change and restored when the editor regains focus,
		/// so refreshing the browser and refocusing the box does not move the caret to the start.
		/// </summary>
		private int CalPos;
		/// <summary>
		/// Snapshot of the editor text taken at each KeyDown, which is before that key's character
		/// is inserted; this is the text handed to HTTPSv.ArtData.
		/// </summary>
		private string Tex;
		/// <summary>
		/// The snapshot from the previous KeyDown; arrow keys compare it with Tex and reload the
		/// preview only when the text changed in between.
		/// </summary>
		private string TexOld;
	    /// <summary>
	    /// Base URL of the local listener, rebuilt by SetLoad from the ServPort setting; it is
	    /// static so it can be read without a form instance.
	    /// </summary>
	    public static string SrvAddr;

		/// <summary>
		/// Form-level handlers are attached before InitializeComponent, and the listener thread
		/// object is created but not started. InitializeComponent then assigns the controls through
		/// their properties, which attaches the per-control handlers.
		/// </summary>
		public Form1()
		{
			this.Load += this.Form1_Load;
			this.Shown += this.Form1_Shown;
			this.SizeChanged += this.Form1_SizeChanged;
			this.FormClosing += this.Form1_FormClosing;
			this.Sv = new global::System.Threading.Thread(this.SvSetup);
			this.n = true;
			this.CalPos = 0;
			this.InitializeComponent();
			return;
		}

		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never creates the components container, so the null check is
			// what keeps this from throwing; the base Dispose still runs in the finally block even
			// if the container's Dispose fails.
			try { if (disposing && this.components != null) { this.components.Dispose(); } } finally { base.Dispose(disposing); }
			return;
		}

		/// <summary>
		/// Builds the window: a menu strip with a width-preset submenu, three external-browser
		/// buttons and a refresh button, above a tab control with four pages (editor over browser
		/// in a horizontal split, HTML template editor, settings, version information). Layout is
		/// suspended while the children are added and resumed at the end so that docking is
		/// computed once. The settings page stacks three group boxes and a button row in
		/// fixed-height table rows, and the browser-version spinner starts at a minimum of 7.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.MenuStrip1 = new global::System.Windows.Forms.MenuStrip();
			this.ウィンドウ幅HToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem2 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem3 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem4 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem5 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem6 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem7 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem8 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.任意指定ToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ExBr1 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ExBr2 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.ExBr3 = new global::System.Windows.Forms.ToolStripMenuItem();
			this.RefBt = new global::System.Windows.Forms.ToolStripMenuItem();
			this.TabPage4 = new global::System.Windows.Forms.TabPage();
			this.GroupBox4 = new global::System.Windows.Forms.GroupBox();
			this.Label16 = new global::System.Windows.Forms.Label();
			this.Label15 = new global::System.Windows.Forms.Label();
			this.Label14 = new global::System.Windows.Forms.Label();
			this.Label13 = new global::System.Windows.Forms.Label();
			this.SVer = new global::System.Windows.Forms.Label();
			this.SName = new global::System.Windows.Forms.Label();
			this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
			this.TabPage3 = new global::System.Windows.Forms.TabPage();
			this.TableLayoutPanel2 = new global::System.Windows.Forms.TableLayoutPanel();
			this.TableLayoutPanel3 = new global::System.Windows.Forms.TableLayoutPanel();
			this.Button5 = new global::System.Windows.Forms.Button();
			this.Button6 = new global::System.Windows.Forms.Button();
			this.GroupBox1 = new global::System.Windows.Forms.GroupBox();
			this.SetAccIP = new global::System.Windows.Forms.ComboBox();
			this.Button1 = new global::System.Windows.Forms.Button();
			this.SetAAIP = new global::System.Windows.Forms.TextBox();
			this.Label5 = new global::System.Windows.Forms.Label();
			this.Label4 = new global::System.Windows.Forms.Label();
			this.SetCur = new global::System.Windows.Forms.TextBox();
			this.Label3 = new global::System.Windows.Forms.Label();
			this.SetPortNum = new global::System.Windows.Forms.TextBox();
			this.Label2 = new global::System.Windows.Forms.Label();
			this.GroupBox2 = new global::System.Windows.Forms.GroupBox();
			this.EndTextSave = new global::System.Windows.Forms.CheckBox();
			this.SetSaveWS = new global::System.Windows.Forms.CheckBox();
			this.SetSaveWP = new global::System.Windows.Forms.CheckBox();
			this.SetExBr3 = new global::System.Windows.Forms.TextBox();
			this.ExSelB3 = new global::System.Windows.Forms.Button();
			this.SetExBr2 = new global::System.Windows.Forms.TextBox();
			this.ExSelB2 = new global::System.Windows.Forms.Button();
			this.Label9 = new global::System.Windows.Forms.Label();
			this.SetExBr1 = new global::System.Windows.Forms.TextBox();
			this.Label8 = new global::System.Windows.Forms.Label();
			this.ExSelB1 = new global::System.Windows.Forms.Button();
			this.Label7 = new global::System.Windows.Forms.Label();
			this.SetCSSPath = new global::System.Windows.Forms.TextBox();
			this.Label6 = new global::System.Windows.Forms.Label();
			this.GroupBox3 = new global::System.Windows.Forms.GroupBox();
			this.IEV = new global::System.Windows.Forms.NumericUpDown();
			this.EnGPUAcc = new global::System.Windows.Forms.CheckBox();
			this.Label12 = new global::System.Windows.Forms.Label();
			this.Label11 = new global::System.Windows.Forms.Label();
			this.Label10 = new global::System.Windows.Forms.Label();
			this.TabPage2 = new global::System.Windows.Forms.TabPage();
			this.TableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
			this.Label1 = new global::System.Windows.Forms.Label();
			this.HTMLCode = new global::System.Windows.Forms.TextBox();
			this.TabPage1 = new global::System.Windows.Forms.TabPage();
			this.MainSpCont = new global::System.Windows.Forms.SplitContainer();
			this.TextBox1 = new global::System.Windows.Forms.TextBox();
			this.IE = new global::System.Windows.Forms.WebBrowser();
			this.TabControl1 = new global::System.Windows.Forms.TabControl();
			this.CSel = new global::System.Windows.Forms.FolderBrowserDialog();
			this.MenuStrip1.SuspendLayout();
			this.TabPage4.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
			this.TabPage3.SuspendLayout();
			this.TableLayoutPanel2.SuspendLayout();
			this.TableLayoutPanel3.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)IEV).BeginInit();
			this.TabPage2.SuspendLayout();
			this.TableLayoutPanel1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)MainSpCont).BeginInit();
			this.MainSpCont.Panel1.SuspendLayout();
			this.MainSpCont.Panel2.SuspendLayout();
			this.MainSpCont.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.SuspendLayout();
			//'MenuStrip1
			this.MenuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.ウィンドウ幅HToolStripMenuItem, this.ExBr1, this.ExBr2, this.ExBr3, this.RefBt });
			this.MenuStrip1.Location = new global::System.Drawing.Point(0, 0);
			this.MenuStrip1.Name = "MenuStrip1";
			this.MenuStrip1.Size = new global::System.Drawing.Size(464, 26);
			this.MenuStrip1.TabIndex = 0;
			this.MenuStrip1.Text = "MenuStrip1";
			//'ウィンドウ幅HToolStripMenuItem
			this.ウィンドウ幅HToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] { this.ToolStripMenuItem2, this.ToolStripMenuItem3, this.ToolStripMenuItem4, this.ToolStripMenuItem5, this.ToolStripMenuItem6, this.ToolStripMenuItem7, this.ToolStripMenuItem8, this.任意指定ToolStripMenuItem });
			this.ウィンドウ幅HToolStripMenuItem.Image = My.Resources.Resources.res;
			this.ウィンドウ幅HToolStripMenuItem.ImageAlign = global::System.Drawing.ContentAlignment.TopLeft;
			this.ウィンドウ幅HToolStripMenuItem.Name = "ウィンドウ幅HToolStripMenuItem";
			this.ウィンドウ幅HToolStripMenuItem.Size = new global::System.Drawing.Size(127, 22);
			this.ウィンドウ幅HToolStripMenuItem.Text = "ウィンドウ幅(&H)";
			//'ToolStripMenuItem2
			this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
			this.ToolStripMenuItem2.Size = new global::System.Drawing.Size(152, 22);
			this.ToolStripMenuItem2.Text = "1280";
			//'ToolStripMenuItem3
			this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
			this.ToolStripMenuItem3.Size = new global::System.Drawing.Size(152, 22);
			this.ToolStripMenuItem3.Text = "1024";
			//'ToolStripMenuItem4
			this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
			this.ToolStripMenuItem4.Size = new global::System.Drawing.Size(152, 22);
			this.ToolStripMenuItem4.Text = "960";
			//'ToolStripMenuItem5
			this.ToolStripMenuItem5.Name = "ToolStripMenuItem5";
			this.ToolStripMenuItem5.Size = new global::System.Drawing.Size(152, 22);
			this.ToolStripMenuItem5.Text = "800";
			//'ToolStripMenuItem6
			this.ToolStripMenuItem6.Name = "ToolStripMenuItem6";
			this.ToolStripMenuItem6.Size = new global::System.Drawing.Size(152, 22);
			this.ToolStripMenuItem6.Text = "720";
			//'ToolStripMenuItem7
			this.ToolStripMenuItem7.Name = "ToolStripMenuItem7";
			this.ToolStripMenuItem7.Size = new global::System.Drawing.Size(152, 22);
			this.ToolStripMenuItem7.Text = "640";
			//'ToolStripMenuItem8
			this.ToolStripMenuItem8.Name = "ToolStripMenuItem8";
			this.ToolStripMenuItem8.Size = new global::System.Drawing.Size(152, 22);
			this.ToolStripMenuItem8.Text = "480";
			//'任意指定ToolStripMenuItem
			this.任意指定ToolStripMenuItem.Name = "任意指定ToolStripMenuItem";
			this.任意指定ToolStripMenuItem.Size = new global::System.Drawing.Size(152, 22);
			this.任意指定ToolStripMenuItem.Text = "任意指定";
			//'ExBr1
			this.ExBr1.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ExBr1.Name = "ExBr1";
			this.ExBr1.Size = new global::System.Drawing.Size(12, 22);
			this.ExBr1.Text = "ToolStripMenuItem1";
			//'ExBr2
			this.ExBr2.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ExBr2.Name = "ExBr2";
			this.ExBr2.Size = new global::System.Drawing.Size(12, 22);
			this.ExBr2.Text = "ToolStripMenuItem9";
			//'ExBr3
			this.ExBr3.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ExBr3.Name = "ExBr3";
			this.ExBr3.Size = new global::System.Drawing.Size(12, 22);
			this.ExBr3.Text = "ToolStripMenuItem10";
			//'RefBt
			this.RefBt.DisplayStyle = global::System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.RefBt.Image = My.Resources.Resources.@ref;
			this.RefBt.Name = "RefBt";
			this.RefBt.Size = new global::System.Drawing.Size(28, 22);
			this.RefBt.Text = "更新";
			//'TabPage4
			this.TabPage4.Controls.Add(this.GroupBox4);
			this.TabPage4.Controls.Add(this.PictureBox1);
			this.TabPage4.Location = new global::System.Drawing.Point(4, 22);
			this.TabPage4.Name = "TabPage4";
			this.TabPage4.Padding = new global::System.Windows.Forms.Padding(3);
			this.TabPage4.Size = new global::System.Drawing.Size(456, 419);
			this.TabPage4.TabIndex = 3;
			this.TabPage4.Text = "バージョン情報";
			this.TabPage4.UseVisualStyleBackColor = true;
			//'GroupBox4
			this.GroupBox4.Controls.Add(this.Label16);
			this.GroupBox4.Controls.Add(this.Label15);
			this.GroupBox4.Controls.Add(this.Label14);
			this.GroupBox4.Controls.Add(this.Label13);
			this.GroupBox4.Controls.Add(this.SVer);
			this.GroupBox4.Controls.Add(this.SName);
			this.GroupBox4.Location = new global::System.Drawing.Point(140, 6);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new global::System.Drawing.Size(308, 128);
			this.GroupBox4.TabIndex = 1;
			this.GroupBox4.TabStop = false;
			//'Label16
			this.Label16.AutoSize = true;
			this.Label16.Location = new global::System.Drawing.Point(8, 102);
			this.Label16.Name = "Label16";
			this.Label16.Size = new global::System.Drawing.Size(80, 12);
			this.Label16.TabIndex = 1;
			this.Label16.Text = "@ExampleDev";
			//'Label15
			this.Label15.AutoSize = true;
			this.Label15.Location = new global::System.Drawing.Point(8, 90);
			this.Label15.Name = "Label15";
			this.Label15.Size = new global::System.Drawing.Size(119, 12);
			this.Label15.TabIndex = 1;
			this.Label15.Text = "info@exampledev.example";
			//'Label14
			this.Label14.AutoSize = true;
			this.Label14.Location = new global::System.Drawing.Point(8, 78);
			this.Label14.Name = "Label14";
			this.Label14.Size = new global::System.Drawing.Size(103, 12);
			this.Label14.TabIndex = 1;
			this.Label14.Text = "http://exampledev.example";
			//'Label13
			this.Label13.AutoSize = true;
			this.Label13.Location = new global::System.Drawing.Point(8, 66);
			this.Label13.Name = "Label13";
			this.Label13.Size = new global::System.Drawing.Size(58, 12);
			this.Label13.TabIndex = 1;
			this.Label13.Text = "ExampleDev：";
			//'SVer
			this.SVer.AutoSize = true;
			this.SVer.Location = new global::System.Drawing.Point(8, 39);
			this.SVer.Name = "SVer";
			this.SVer.Size = new global::System.Drawing.Size(44, 12);
			this.SVer.TabIndex = 1;
			this.SVer.Text = "Label13";
			//'SName
			this.SName.AutoSize = true;
			this.SName.Font = new global::System.Drawing.Font("MS UI Gothic", 18.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
			this.SName.Location = new global::System.Drawing.Point(6, 15);
			this.SName.Name = "SName";
			this.SName.Size = new global::System.Drawing.Size(87, 24);
			this.SName.TabIndex = 0;
			this.SName.Text = "Label13";
			//'PictureBox1
			this.PictureBox1.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Zoom;
			this.PictureBox1.Location = new global::System.Drawing.Point(6, 6);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new global::System.Drawing.Size(128, 128);
			this.PictureBox1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.PictureBox1.TabIndex = 0;
			this.PictureBox1.TabStop = false;
			//'TabPage3
			this.TabPage3.AutoScroll = true;
			this.TabPage3.Controls.Add(this.TableLayoutPanel2);
			this.TabPage3.Location = new global::System.Drawing.Point(4, 22);
			this.TabPage3.Name = "TabPage3";
			this.TabPage3.Padding = new global::System.Windows.Forms.Padding(3);
			this.TabPage3.Size = new global::System.Drawing.Size(456, 419);
			this.TabPage3.TabIndex = 2;
			this.TabPage3.Text = "設定";
			this.TabPage3.UseVisualStyleBackColor = true;
			//'TableLayoutPanel2
			this.TableLayoutPanel2.ColumnCount = 1;
			this.TableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 450.0f));
			this.TableLayoutPanel2.Controls.Add(this.TableLayoutPanel3, 0, 3);
			this.TableLayoutPanel2.Controls.Add(this.GroupBox1, 0, 0);
			this.TableLayoutPanel2.Controls.Add(this.GroupBox2, 0, 1);
			this.TableLayoutPanel2.Controls.Add(this.GroupBox3, 0, 2);
			this.TableLayoutPanel2.Dock = global::System.Windows.Forms.DockStyle.Top;
			this.TableLayoutPanel2.Location = new global::System.Drawing.Point(3, 3);
			this.TableLayoutPanel2.Name = "TableLayoutPanel2";
			this.TableLayoutPanel2.RowCount = 4;
			this.TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 124.0f));
			this.TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 172.0f));
			this.TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 90.0f));
			this.TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 9.0f));
			this.TableLayoutPanel2.Size = new global::System.Drawing.Size(433, 428);
			this.TableLayoutPanel2.TabIndex = 4;
			//'TableLayoutPanel3
			this.TableLayoutPanel3.ColumnCount = 2;
			this.TableLayoutPanel3.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 69.36937f));
			this.TableLayoutPanel3.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 30.63063f));
			this.TableLayoutPanel3.Controls.Add(this.Button5, 0, 0);
			this.TableLayoutPanel3.Controls.Add(this.Button6, 1, 0);
			this.TableLayoutPanel3.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel3.Location = new global::System.Drawing.Point(3, 389);
			this.TableLayoutPanel3.Name = "TableLayoutPanel3";
			this.TableLayoutPanel3.RowCount = 1;
			this.TableLayoutPanel3.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel3.Size = new global::System.Drawing.Size(444, 36);
			this.TableLayoutPanel3.TabIndex = 5;
			//'Button5
			this.Button5.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Button5.Location = new global::System.Drawing.Point(3, 3);
			this.Button5.Name = "Button5";
			this.Button5.Size = new global::System.Drawing.Size(302, 30);
			this.Button5.TabIndex = 2;
			this.Button5.Text = "設定を保存して反映";
			this.Button5.UseVisualStyleBackColor = true;
			//'Button6
			this.Button6.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Button6.Location = new global::System.Drawing.Point(311, 3);
			this.Button6.Name = "Button6";
			this.Button6.Size = new global::System.Drawing.Size(130, 30);
			this.Button6.TabIndex = 3;
			this.Button6.Text = "設定の保存先を開く";
			this.Button6.UseVisualStyleBackColor = true;
			//'GroupBox1
			this.GroupBox1.Controls.Add(this.SetAccIP);
			this.GroupBox1.Controls.Add(this.Button1);
			this.GroupBox1.Controls.Add(this.SetAAIP);
			this.GroupBox1.Controls.Add(this.Label5);
			this.GroupBox1.Controls.Add(this.Label4);
			this.GroupBox1.Controls.Add(this.SetCur);
			this.GroupBox1.Controls.Add(this.Label3);
			this.GroupBox1.Controls.Add(this.SetPortNum);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.GroupBox1.Location = new global::System.Drawing.Point(3, 3);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new global::System.Drawing.Size(444, 118);
			this.GroupBox1.TabIndex = 0;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "サーバーの設定";
			//'SetAccIP
			this.SetAccIP.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.SetAccIP.FormattingEnabled = true;
			this.SetAccIP.Items.AddRange(new object[] { "全ての接続を許可する", "許可IPアドレスの範囲のみ許可する", "ローカルホストのみ許可する" });
			this.SetAccIP.Location = new global::System.Drawing.Point(100, 68);
			this.SetAccIP.Name = "SetAccIP";
			this.SetAccIP.Size = new global::System.Drawing.Size(196, 20);
			this.SetAccIP.TabIndex = 3;
			//'Button1
			this.Button1.Location = new global::System.Drawing.Point(414, 41);
			this.Button1.Name = "Button1";
			this.Button1.Size = new global::System.Drawing.Size(26, 23);
			this.Button1.TabIndex = 2;
			this.Button1.Text = "...";
			this.Button1.UseVisualStyleBackColor = true;
			//'SetAAIP
			this.SetAAIP.Location = new global::System.Drawing.Point(100, 93);
			this.SetAAIP.Name = "SetAAIP";
			this.SetAAIP.Size = new global::System.Drawing.Size(312, 19);
			this.SetAAIP.TabIndex = 1;
			//'Label5
			this.Label5.AutoSize = true;
			this.Label5.Location = new global::System.Drawing.Point(5, 96);
			this.Label5.Name = "Label5";
			this.Label5.Size = new global::System.Drawing.Size(75, 12);
			this.Label5.TabIndex = 0;
			this.Label5.Text = "許可IPアドレス";
			//'Label4
			this.Label4.AutoSize = true;
			this.Label4.Location = new global::System.Drawing.Point(5, 71);
			this.Label4.Name = "Label4";
			this.Label4.Size = new global::System.Drawing.Size(65, 12);
			this.Label4.TabIndex = 0;
			this.Label4.Text = "アクセス許可";
			//'SetCur
			this.SetCur.Location = new global::System.Drawing.Point(100, 43);
			this.SetCur.Name = "SetCur";
			this.SetCur.Size = new global::System.Drawing.Size(312, 19);
			this.SetCur.TabIndex = 1;
			//'Label3
			this.Label3.AutoSize = true;
			this.Label3.Location = new global::System.Drawing.Point(5, 46);
			this.Label3.Name = "Label3";
			this.Label3.Size = new global::System.Drawing.Size(89, 12);
			this.Label3.TabIndex = 0;
			this.Label3.Text = "カレントディレクトリ";
			//'SetPortNum
			this.SetPortNum.Location = new global::System.Drawing.Point(100, 18);
			this.SetPortNum.Name = "SetPortNum";
			this.SetPortNum.Size = new global::System.Drawing.Size(100, 19);
			this.SetPortNum.TabIndex = 1;
			//'Label2
			this.Label2.AutoSize = true;
			this.Label2.Location = new global::System.Drawing.Point(5, 21);
			this.Label2.Name = "Label2";
			this.Label2.Size = new global::System.Drawing.Size(57, 12);
			this.Label2.TabIndex = 0;
			this.Label2.Text = "ポート番号";
			//'GroupBox2
			this.GroupBox2.Controls.Add(this.EndTextSave);
			this.GroupBox2.Controls.Add(this.SetSaveWS);
			this.GroupBox2.Controls.Add(this.SetSaveWP);
			this.GroupBox2.Controls.Add(this.SetExBr3);
			this.GroupBox2.Controls.Add(this.ExSelB3);
			this.GroupBox2.Controls.Add(this.SetExBr2);
			this.GroupBox2.Controls.Add(this.ExSelB2);
			this.GroupBox2.Controls.Add(this.Label9);
			this.GroupBox2.Controls.Add(this.SetExBr1);
			this.GroupBox2.Controls.Add(this.Label8);
			this.GroupBox2.Controls.Add(this.ExSelB1);
			this.GroupBox2.Controls.Add(this.Label7);
			this.GroupBox2.Controls.Add(this.SetCSSPath);
			this.GroupBox2.Controls.Add(this.Label6);
			this.GroupBox2.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.GroupBox2.Location = new global::System.Drawing.Point(3, 127);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new global::System.Drawing.Size(444, 166);
			this.GroupBox2.TabIndex = 0;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "基本設定";
			//'EndTextSave
			this.EndTextSave.AutoSize = true;
			this.EndTextSave.Location = new global::System.Drawing.Point(3, 146);
			this.EndTextSave.Name = "EndTextSave";
			this.EndTextSave.Size = new global::System.Drawing.Size(160, 16);
			this.EndTextSave.TabIndex = 4;
			this.EndTextSave.Text = "終了時入力内容を保存する";
			this.EndTextSave.UseVisualStyleBackColor = true;
			//'SetSaveWS
			this.SetSaveWS.AutoSize = true;
			this.SetSaveWS.Location = new global::System.Drawing.Point(169, 124);
			this.SetSaveWS.Name = "SetSaveWS";
			this.SetSaveWS.Size = new global::System.Drawing.Size(165, 16);
			this.SetSaveWS.TabIndex = 3;
			this.SetSaveWS.Text = "終了時ウィンドウサイズを記録";
			this.SetSaveWS.UseVisualStyleBackColor = true;
			//'SetSaveWP
			this.SetSaveWP.AutoSize = true;
			this.SetSaveWP.Location = new global::System.Drawing.Point(3, 124);
			this.SetSaveWP.Name = "SetSaveWP";
			this.SetSaveWP.Size = new global::System.Drawing.Size(160, 16);
			this.SetSaveWP.TabIndex = 3;
			this.SetSaveWP.Text = "終了時ウィンドウ位置を記録";
			this.SetSaveWP.UseVisualStyleBackColor = true;
			//'SetExBr3
			this.SetExBr3.Location = new global::System.Drawing.Point(100, 93);
			this.SetExBr3.Name = "SetExBr3";
			this.SetExBr3.Size = new global::System.Drawing.Size(312, 19);
			this.SetExBr3.TabIndex = 1;
			//'ExSelB3
			this.ExSelB3.Location = new global::System.Drawing.Point(414, 91);
			this.ExSelB3.Name = "ExSelB3";
			this.ExSelB3.Size = new global::System.Drawing.Size(26, 23);
			this.ExSelB3.TabIndex = 2;
			this.ExSelB3.Text = "...";
			this.ExSelB3.UseVisualStyleBackColor = true;
			//'SetExBr2
			this.SetExBr2.Location = new global::System.Drawing.Point(100, 68);
			this.SetExBr2.Name = "SetExBr2";
			this.SetExBr2.Size = new global::System.Drawing.Size(312, 19);
			this.SetExBr2.TabIndex = 1;
			//'ExSelB2
			this.ExSelB2.Location = new global::System.Drawing.Point(414, 66);
			this.ExSelB2.Name = "ExSelB2";
			this.ExSelB2.Size = new global::System.Drawing.Size(26, 23);
			this.ExSelB2.TabIndex = 2;
			this.ExSelB2.Text = "...";
			this.ExSelB2.UseVisualStyleBackColor = true;
			//'Label9
			this.Label9.AutoSize = true;
			this.Label9.Location = new global::System.Drawing.Point(5, 96);
			this.Label9.Name = "Label9";
			this.Label9.Size = new global::System.Drawing.Size(71, 12);
			this.Label9.TabIndex = 0;
			this.Label9.Text = "外部ブラウザ3";
			//'SetExBr1
			this.SetExBr1.Location = new global::System.Drawing.Point(100, 43);
			this.SetExBr1.Name = "SetExBr1";
			this.SetExBr1.Size = new global::System.Drawing.Size(312, 19);
			this.SetExBr1.TabIndex = 1;
			//'Label8
			this.Label8.AutoSize = true;
			this.Label8.Location = new global::System.Drawing.Point(5, 71);
			this.Label8.Name = "Label8";
			this.Label8.Size = new global::System.Drawing.Size(71, 12);
			this.Label8.TabIndex = 0;
			this.Label8.Text = "外部ブラウザ2";
			//'ExSelB1
			this.ExSelB1.Location = new global::System.Drawing.Point(414, 41);
			this.ExSelB1.Name = "ExSelB1";
			this.ExSelB1.Size = new global::System.Drawing.Size(26, 23);
			this.ExSelB1.TabIndex = 2;
			this.ExSelB1.Text = "...";
			this.ExSelB1.UseVisualStyleBackColor = true;
			//'Label7
			this.Label7.AutoSize = true;
			this.Label7.Location = new global::System.Drawing.Point(5, 46);
			this.Label7.Name = "Label7";
			this.Label7.Size = new global::System.Drawing.Size(71, 12);
			this.Label7.TabIndex = 0;
			this.Label7.Text = "外部ブラウザ1";
			//'SetCSSPath
			this.SetCSSPath.Location = new global::System.Drawing.Point(100, 18);
			this.SetCSSPath.Name = "SetCSSPath";
			this.SetCSSPath.Size = new global::System.Drawing.Size(312, 19);
			this.SetCSSPath.TabIndex = 1;
			//'Label6
			this.Label6.AutoSize = true;
			this.Label6.Location = new global::System.Drawing.Point(5, 21);
			this.Label6.Name = "Label6";
			this.Label6.Size = new global::System.Drawing.Size(80, 12);
			this.Label6.TabIndex = 0;
			this.Label6.Text = "CSSファイルパス";
			//'GroupBox3
			this.GroupBox3.Controls.Add(this.IEV);
			this.GroupBox3.Controls.Add(this.EnGPUAcc);
			this.GroupBox3.Controls.Add(this.Label12);
			this.GroupBox3.Controls.Add(this.Label11);
			this.GroupBox3.Controls.Add(this.Label10);
			this.GroupBox3.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.GroupBox3.Location = new global::System.Drawing.Point(3, 299);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new global::System.Drawing.Size(444, 84);
			this.GroupBox3.TabIndex = 1;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "内蔵ブラウザの設定";
			//'IEV
			this.IEV.Location = new global::System.Drawing.Point(123, 24);
			this.IEV.Minimum = new decimal(new int[] { 7, 0, 0, 0 });
			this.IEV.Name = "IEV";
			this.IEV.Size = new global::System.Drawing.Size(75, 19);
			this.IEV.TabIndex = 1;
			this.IEV.Value = new decimal(new int[] { 7, 0, 0, 0 });
			//'EnGPUAcc
			this.EnGPUAcc.AutoSize = true;
			this.EnGPUAcc.Checked = true;
			this.EnGPUAcc.CheckState = global::System.Windows.Forms.CheckState.Checked;
			this.EnGPUAcc.Location = new global::System.Drawing.Point(204, 25);
			this.EnGPUAcc.Name = "EnGPUAcc";
			this.EnGPUAcc.Size = new global::System.Drawing.Size(105, 16);
			this.EnGPUAcc.TabIndex = 3;
			this.EnGPUAcc.Text = "GPU支援の有効";
			this.EnGPUAcc.UseVisualStyleBackColor = true;
			//'Label12
			this.Label12.AutoSize = true;
			this.Label12.Location = new global::System.Drawing.Point(6, 61);
			this.Label12.Name = "Label12";
			this.Label12.Size = new global::System.Drawing.Size(246, 12);
			this.Label12.TabIndex = 0;
			this.Label12.Text = "※内蔵ブラウザの設定は再起動後有効となります。";
			//'Label11
			this.Label11.AutoSize = true;
			this.Label11.Location = new global::System.Drawing.Point(6, 46);
			this.Label11.Name = "Label11";
			this.Label11.Size = new global::System.Drawing.Size(399, 12);
			this.Label11.TabIndex = 0;
			this.Label11.Text = "※表示確認はスタイルシート互換性が強化されたIE9以降を強くおすすめいたします。";
			//'Label10
			this.Label10.AutoSize = true;
			this.Label10.Location = new global::System.Drawing.Point(6, 26);
			this.Label10.Name = "Label10";
			this.Label10.Size = new global::System.Drawing.Size(111, 12);
			this.Label10.TabIndex = 0;
			this.Label10.Text = "エミュレートIEバージョン";
			//'TabPage2
			this.TabPage2.Controls.Add(this.TableLayoutPanel1);
			this.TabPage2.Location = new global::System.Drawing.Point(4, 22);
			this.TabPage2.Name = "TabPage2";
			this.TabPage2.Padding = new global::System.Windows.Forms.Padding(3);
			this.TabPage2.Size = new global::System.Drawing.Size(456, 419);
			this.TabPage2.TabIndex = 1;
			this.TabPage2.Text = "HTMLコード";
			this.TabPage2.UseVisualStyleBackColor = true;
			//'TableLayoutPanel1
			this.TableLayoutPanel1.ColumnCount = 1;
			this.TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
			this.TableLayoutPanel1.Controls.Add(this.Label1, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.HTMLCode, 0, 1);
			this.TableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.TableLayoutPanel1.Location = new global::System.Drawing.Point(3, 3);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 2;
			this.TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 45.0f));
			this.TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 90.68323f));
			this.TableLayoutPanel1.Size = new global::System.Drawing.Size(450, 413);
			this.TableLayoutPanel1.TabIndex = 1;
			//'Label1
			this.Label1.AutoSize = true;
			this.Label1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.Label1.Location = new global::System.Drawing.Point(3, 0);
			this.Label1.Name = "Label1";
			this.Label1.Size = new global::System.Drawing.Size(444, 45);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "プレビュー画面のHTMLコードを編集できます。" + global::System.Environment.NewLine + "@CSSText@の部分に入力したス" + "タイルシートテキストが記述されます。" + global::System.Environment.NewLine + "@CSS@の部分に設定で指定したスタイルシ" + "ートファイルが指定されます。";
			//'HTMLCode
			this.HTMLCode.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.HTMLCode.Location = new global::System.Drawing.Point(3, 48);
			this.HTMLCode.MaxLength = 16777216;
			this.HTMLCode.Multiline = true;
			this.HTMLCode.Name = "HTMLCode";
			this.HTMLCode.Size = new global::System.Drawing.Size(444, 362);
			this.HTMLCode.TabIndex = 1;
			//'TabPage1
			this.TabPage1.Controls.Add(this.MainSpCont);
			this.TabPage1.Location = new global::System.Drawing.Point(4, 22);
			this.TabPage1.Margin = new global::System.Windows.Forms.Padding(0);
			this.TabPage1.Name = "TabPage1";
			this.TabPage1.Size = new global::System.Drawing.Size(456, 435);
			this.TabPage1.TabIndex = 0;
			this.TabPage1.Text = "記述と表示";
			this.TabPage1.UseVisualStyleBackColor = true;
			//'MainSpCont
			this.MainSpCont.BackColor = global::System.Drawing.Color.DodgerBlue;
			this.MainSpCont.BorderStyle = global::System.Windows.Forms.BorderStyle.FixedSingle;
			this.MainSpCont.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.MainSpCont.FixedPanel = global::System.Windows.Forms.FixedPanel.Panel1;
			this.MainSpCont.Location = new global::System.Drawing.Point(0, 0);
			this.MainSpCont.Margin = new global::System.Windows.Forms.Padding(0);
			this.MainSpCont.Name = "MainSpCont";
			this.MainSpCont.Orientation = global::System.Windows.Forms.Orientation.Horizontal;
			//'MainSpCont.Panel1
			this.MainSpCont.Panel1.Controls.Add(this.TextBox1);
			this.MainSpCont.Panel1MinSize = 80;
			//'MainSpCont.Panel2
			this.MainSpCont.Panel2.Controls.Add(this.IE);
			this.MainSpCont.Size = new global::System.Drawing.Size(456, 435);
			this.MainSpCont.SplitterDistance = 81;
			this.MainSpCont.SplitterWidth = 2;
			this.MainSpCont.TabIndex = 1;
			//'TextBox1
			this.TextBox1.BackColor = global::System.Drawing.SystemColors.Info;
			this.TextBox1.BorderStyle = global::System.Windows.Forms.BorderStyle.None;
			this.TextBox1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.TextBox1.Font = new global::System.Drawing.Font("ＭＳ ゴシック", 12.0f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 128);
			this.TextBox1.ForeColor = global::System.Drawing.SystemColors.InfoText;
			this.TextBox1.Location = new global::System.Drawing.Point(0, 0);
			this.TextBox1.Margin = new global::System.Windows.Forms.Padding(0);
			this.TextBox1.MaxLength = 327670;
			this.TextBox1.Multiline = true;
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.ScrollBars = global::System.Windows.Forms.ScrollBars.Vertical;
			this.TextBox1.Size = new global::System.Drawing.Size(454, 79);
			this.TextBox1.TabIndex = 1;
			//'IE
			this.IE.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.IE.Location = new global::System.Drawing.Point(0, 0);
			this.IE.Margin = new global::System.Windows.Forms.Padding(0);
			this.IE.MinimumSize = new global::System.Drawing.Size(20, 20);
			this.IE.Name = "IE";
			this.IE.Size = new global::System.Drawing.Size(454, 350);
			this.IE.TabIndex = 0;
			this.IE.WebBrowserShortcutsEnabled = false;
			//'TabControl1
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Controls.Add(this.TabPage4);
			this.TabControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.TabControl1.Location = new global::System.Drawing.Point(0, 26);
			this.TabControl1.Margin = new global::System.Windows.Forms.Padding(0);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new global::System.Drawing.Size(464, 461);
			this.TabControl1.TabIndex = 2;
			//'Form1
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(464, 487);
			this.Controls.Add(this.TabControl1);
			this.Controls.Add(this.MenuStrip1);
			this.Name = "Form1";
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.TabPage4.ResumeLayout(false);
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox4.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
			this.TabPage3.ResumeLayout(false);
			this.TableLayoutPanel2.ResumeLayout(false);
			this.TableLayoutPanel3.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox3.PerformLayout();
			((global::System.ComponentModel.ISupportInitialize)IEV).EndInit();
			this.TabPage2.ResumeLayout(false);
			this.TableLayoutPanel1.ResumeLayout(false);
			this.TableLayoutPanel1.PerformLayout();
			this.TabPage1.ResumeLayout(false);
			this.MainSpCont.Panel1.ResumeLayout(false);
			this.MainSpCont.Panel1.PerformLayout();
			this.MainSpCont.Panel2.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)MainSpCont).EndInit();
			this.MainSpCont.ResumeLayout(false);
			this.TabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Controls with no event handlers use plain auto-properties; only the controls below that
		/// handle events have hand-written setters.
		/// </summary>
		internal virtual global::System.Windows.Forms.MenuStrip MenuStrip1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.ToolStripMenuItem ウィンドウ幅HToolStripMenuItem { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		/// <summary>
		/// All seven width presets share PresetWindowSize, which reads the width from the clicked
		/// item's text. The Synchronized setter locks the form instance while the handler is
		/// swapped.
		/// </summary>
		internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2 { get { return _ToolStripMenuItem2; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.PresetWindowSize); if (_ToolStripMenuItem2 != null) { _ToolStripMenuItem2.Click -= EventHandler; } _ToolStripMenuItem2 = value; if (_ToolStripMenuItem2 != null) { _ToolStripMenuItem2.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem3 { get { return _ToolStripMenuItem3; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.PresetWindowSize); if (_ToolStripMenuItem3 != null) { _ToolStripMenuItem3.Click -= EventHandler; } _ToolStripMenuItem3 = value; if (_ToolStripMenuItem3 != null) { _ToolStripMenuItem3.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem4 { get { return _ToolStripMenuItem4; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.PresetWindowSize); if (_ToolStripMenuItem4 != null) { _ToolStripMenuItem4.Click -= EventHandler; } _ToolStripMenuItem4 = value; if (_ToolStripMenuItem4 != null) { _ToolStripMenuItem4.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem5 { get { return _ToolStripMenuItem5; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.PresetWindowSize); if (_ToolStripMenuItem5 != null) { _ToolStripMenuItem5.Click -= EventHandler; } _ToolStripMenuItem5 = value; if (_ToolStripMenuItem5 != null) { _ToolStripMenuItem5.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem6 { get { return _ToolStripMenuItem6; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.PresetWindowSize); if (_ToolStripMenuItem6 != null) { _ToolStripMenuItem6.Click -= EventHandler; } _ToolStripMenuItem6 = value; if (_ToolStripMenuItem6 != null) { _ToolStripMenuItem6.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem7 { get { return _ToolStripMenuItem7; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.PresetWindowSize); if (_ToolStripMenuItem7 != null) { _ToolStripMenuItem7.Click -= EventHandler; } _ToolStripMenuItem7 = value; if (_ToolStripMenuItem7 != null) { _ToolStripMenuItem7.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem8 { get { return _ToolStripMenuItem8; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.PresetWindowSize); if (_ToolStripMenuItem8 != null) { _ToolStripMenuItem8.Click -= EventHandler; } _ToolStripMenuItem8 = value; if (_ToolStripMenuItem8 != null) { _ToolStripMenuItem8.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem 任意指定ToolStripMenuItem { get { return _任意指定ToolStripMenuItem; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.任意指定ToolStripMenuItem_Click); if (_任意指定ToolStripMenuItem != null) { _任意指定ToolStripMenuItem.Click -= EventHandler; } _任意指定ToolStripMenuItem = value; if (_任意指定ToolStripMenuItem != null) { _任意指定ToolStripMenuItem.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem ExBr1 { get { return _ExBr1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.ExBr1_Click); if (_ExBr1 != null) { _ExBr1.Click -= EventHandler; } _ExBr1 = value; if (_ExBr1 != null) { _ExBr1.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem ExBr2 { get { return _ExBr2; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.ExBr2_Click); if (_ExBr2 != null) { _ExBr2.Click -= EventHandler; } _ExBr2 = value; if (_ExBr2 != null) { _ExBr2.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem ExBr3 { get { return _ExBr3; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.ExBr3_Click); if (_ExBr3 != null) { _ExBr3.Click -= EventHandler; } _ExBr3 = value; if (_ExBr3 != null) { _ExBr3.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.ToolStripMenuItem RefBt { get { return _RefBt; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.RefBt_Click); if (_RefBt != null) { _RefBt.Click -= EventHandler; } _RefBt = value; if (_RefBt != null) { _RefBt.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.TabPage TabPage4 { get { return _TabPage4; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.TabPage4_Click); if (_TabPage4 != null) { _TabPage4.Click -= EventHandler; } _TabPage4 = value; if (_TabPage4 != null) { _TabPage4.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.TabPage TabPage3 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.TabPage TabPage2 { get { return _TabPage2; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.TabPage2_Leave); if (_TabPage2 != null) { _TabPage2.Leave -= EventHandler; } _TabPage2 = value; if (_TabPage2 != null) { _TabPage2.Leave += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.TabPage TabPage1 { get { return _TabPage1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.TabPage1_Enter); if (_TabPage1 != null) { _TabPage1.Enter -= EventHandler; } _TabPage1 = value; if (_TabPage1 != null) { _TabPage1.Enter += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.SplitContainer MainSpCont { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		/// <summary>
		/// The editor needs six handlers: the placeholder logic (Enter, Leave, TextChanged), caret
		/// restore (GotFocus) and the preview triggers (KeyDown, KeyUp).
		/// </summary>
		internal virtual global::System.Windows.Forms.TextBox TextBox1 { get { return _TextBox1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.TextBox1_TextChanged); global::System.EventHandler EventHandler1 = new global::System.EventHandler(this.TextBox1_Leave); global::System.EventHandler EventHandler2 = new global::System.EventHandler(this.TextBox1_Enter); global::System.Windows.Forms.KeyEventHandler KeyEventHandler = new global::System.Windows.Forms.KeyEventHandler(this.TextBox1_KeyUp); global::System.Windows.Forms.KeyEventHandler KeyEventHandler1 = new global::System.Windows.Forms.KeyEventHandler(this.TextBox1_KeyDown); global::System.EventHandler EventHandler3 = new global::System.EventHandler(this.TextBox1_GotFocus); if (_TextBox1 != null) { _TextBox1.TextChanged -= EventHandler; _TextBox1.Leave -= EventHandler1; _TextBox1.Enter -= EventHandler2; _TextBox1.KeyUp -= KeyEventHandler; _TextBox1.KeyDown -= KeyEventHandler1; _TextBox1.GotFocus -= EventHandler3; } _TextBox1 = value; if (_TextBox1 != null) { _TextBox1.TextChanged += EventHandler; _TextBox1.Leave += EventHandler1; _TextBox1.Enter += EventHandler2; _TextBox1.KeyUp += KeyEventHandler; _TextBox1.KeyDown += KeyEventHandler1; _TextBox1.GotFocus += EventHandler3; } }
		}

		/// <summary>
		/// The browser's size drives the window title, and a finished document load moves focus
		/// back to the editor.
		/// </summary>
		internal virtual global::System.Windows.Forms.WebBrowser IE { get { return _IE; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.IE_SizeChanged); global::System.Windows.Forms.WebBrowserDocumentCompletedEventHandler WebBrowserDocumentCompletedEventHandler = new global::System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.IE_DocumentCompleted); if (_IE != null) { _IE.SizeChanged -= EventHandler; _IE.DocumentCompleted -= WebBrowserDocumentCompletedEventHandler; } _IE = value; if (_IE != null) { _IE.SizeChanged += EventHandler; _IE.DocumentCompleted += WebBrowserDocumentCompletedEventHandler; } }
		}

		internal virtual global::System.Windows.Forms.TabControl TabControl1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.TextBox HTMLCode { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.GroupBox GroupBox1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.GroupBox GroupBox3 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.GroupBox GroupBox2 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.CheckBox SetSaveWS { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.CheckBox SetSaveWP { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.TextBox SetExBr3 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Button ExSelB3 { get { return _ExSelB3; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.ExSelB_Click); if (_ExSelB3 != null) { _ExSelB3.Click -= EventHandler; } _ExSelB3 = value; if (_ExSelB3 != null) { _ExSelB3.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.TextBox SetExBr2 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Button ExSelB2 { get { return _ExSelB2; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.ExSelB_Click); if (_ExSelB2 != null) { _ExSelB2.Click -= EventHandler; } _ExSelB2 = value; if (_ExSelB2 != null) { _ExSelB2.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.Label Label9 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.TextBox SetExBr1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label8 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Button ExSelB1 { get { return _ExSelB1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.ExSelB_Click); if (_ExSelB1 != null) { _ExSelB1.Click -= EventHandler; } _ExSelB1 = value; if (_ExSelB1 != null) { _ExSelB1.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.Label Label7 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.TextBox SetCSSPath { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label6 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.ComboBox SetAccIP { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Button Button1 { get { return _Button1; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.Button1_Click); if (_Button1 != null) { _Button1.Click -= EventHandler; } _Button1 = value; if (_Button1 != null) { _Button1.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.TextBox SetAAIP { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label5 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label4 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.TextBox SetCur { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label3 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.TextBox SetPortNum { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label2 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.NumericUpDown IEV { get { return _IEV; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.IEV_ValueChanged); if (_IEV != null) { _IEV.ValueChanged -= EventHandler; } _IEV = value; if (_IEV != null) { _IEV.ValueChanged += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.CheckBox EnGPUAcc { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label10 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label11 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label12 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Button Button5 { get { return _Button5; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.Button5_Click); global::System.EventHandler EventHandler1 = new global::System.EventHandler(this.Button5_Enter); if (_Button5 != null) { _Button5.Click -= EventHandler; _Button5.Enter -= EventHandler1; } _Button5 = value; if (_Button5 != null) { _Button5.Click += EventHandler; _Button5.Enter += EventHandler1; } }
		}

		internal virtual global::System.Windows.Forms.GroupBox GroupBox4 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label16 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label15 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label14 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label13 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label SVer { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label SName { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.PictureBox PictureBox1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Button Button6 { get { return _Button6; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.Button6_Click); if (_Button6 != null) { _Button6.Click -= EventHandler; } _Button6 = value; if (_Button6 != null) { _Button6.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel2 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel3 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.FolderBrowserDialog CSel { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.CheckBox EndTextSave { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }

	    public static global::System.Threading.ManualResetEvent man = new global::System.Threading.ManualResetEvent(false);
	    /// <summary>
	    /// Name and version come from the assembly information and are shown on the version tab and
	    /// in the title bar.
	    /// </summary>
	    public static string SoftName = My.MyProject.Application.Info.Title;
        public static string SoftVer  = My.MyProject.Application.Info.Version.ToString();

		/// <summary>
		/// Each menu button passes its slot number to ExBrowser, which launches the browser path
		/// saved for that slot.
		/// </summary>
		private void ExBr1_Click(object sender, global::System.EventArgs e)
		{
			this.ExBrowser(1);
		}

		private void ExBr2_Click(object sender, global::System.EventArgs e)
		{
			this.ExBrowser(2);
		}

		private void ExBr3_Click(object sender, global::System.EventArgs e)
		{
			this.ExBrowser(3);
		}

		/// <summary>
		/// Settings are saved first, while the controls still hold their values; then the listener
		/// thread is aborted and the application is ended.
		/// </summary>
		private void Form1_FormClosing(object sender, global::System.Windows.Forms.FormClosingEventArgs e)
		{
			this.SetSave();
			this.Sv.Abort();
			global::Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
			return;
		}

		/// <summary>
		/// The document is re-requested from the same URL, so the page picks up whatever
		/// HTTPSv.ArtData holds now.
		/// </summary>
		private void RefBt_Click(object sender, global::System.EventArgs e)
		{
			this.IE.Refresh();
			return;
		}

		/// <summary>
		/// Focus changes do not keep the caret, so it is put back where the last text change left
		/// it.
		/// </summary>
		private void TextBox1_GotFocus(object sender, global::System.EventArgs e)
		{
			this.TextBox1.SelectionStart = this.CalPos;
			return;
		}

		/// <summary>
		/// Runs before the pressed key changes the text. As a result Tex holds the text as it was
		/// before this key, and TexOld holds the text from the previous key press.
		/// </summary>
		private void TextBox1_KeyDown(object sender, global::System.Windows.Forms.KeyEventArgs e)
		{
			this.TexOld = this.Tex;
			this.Tex = this.TextBox1.Text;
			switch (e.KeyCode)
			{
				// Space, semicolon and plus always push the current snapshot and reload the
				// preview, even if nothing changed since the last push.
				case global::System.Windows.Forms.Keys.Space:
				case global::System.Windows.Forms.Keys.OemSemicolon:
				case global::System.Windows.Forms.Keys.Oemplus:
					{
						HTTPSv.ArtData = this.Tex;
						string text = "";
						// Document is null until the first navigation has happened; the URL then
						// stays empty, which sends the code to Navigate instead of Refresh.
						if (!Information.IsNothing(this.IE.Document))
						{
							text = this.IE.Document.Url.ToString();
						}
						// If the browser is already on the listener page, with or without a
						// fragment after '#', a refresh is enough; otherwise the browser is sent
						// back to SrvAddr, for example after the user followed a link away from
						// it.
						if (Operators.CompareString(text, Form1.SrvAddr, false) == 0 | text.StartsWith(Form1.SrvAddr + "#"))
						{
							this.IE.Refresh();
						}
						else
						{
							this.IE.Navigate(Form1.SrvAddr);
						}
						break;
					}
				// Moving the caret with an arrow key reloads the preview only when the text
				// differs from the snapshot of the previous key press, so pure navigation does not
				// cause repeated reloads.
				case global::System.Windows.Forms.Keys.Left:
				case global::System.Windows.Forms.Keys.Right:
				case global::System.Windows.Forms.Keys.Up:
				case global::System.Windows.Forms.Keys.Down:
					{
						if (Operators.CompareString(this.TexOld, this.Tex, false) != 0)
						{
							HTTPSv.ArtData = this.Tex;
							string text = "";
							if (!Information.IsNothing(this.IE.Document))
							{
								text = this.IE.Document.Url.ToString();
							}
							if (Operators.CompareString(text, Form1.SrvAddr, false) == 0 | text.StartsWith(Form1.SrvAddr + "#"))
							{
								this.IE.Refresh();
							}
							else
							{
								this.IE.Navigate(Form1.SrvAddr);
							}
						}
						break;
					}

			}
			// Refresh and Navigate can take focus into the browser, so focus is returned to the
			// editor after every key.
			this.TextBox1.Focus();
			return;
		}

		private void TextBox1_KeyUp(object sender, global::System.Windows.Forms.KeyEventArgs e)
		{
			// Enter reloads the preview only when the snapshot taken at KeyDown is non-empty; the
			// snapshot does not yet contain the newline this key inserted.
			if (e.KeyCode == global::System.Windows.Forms.Keys.Return & Strings.Len(this.Tex) != 0)
			{
				HTTPSv.ArtData = this.Tex;
				string text = "";
				if (!Information.IsNothing(this.IE.Document))
				{
					text = this.IE.Document.Url.ToString();
				}
				if (Operators.CompareString(text, Form1.SrvAddr, false) == 0 | text.StartsWith(Form1.SrvAddr + "#"))
				{
					this.IE.Refresh();
				}
				else
				{
					this.IE.Navigate(Form1.SrvAddr);
				}
				this.TextBox1.Focus();
			}
			return;
		}

		/// <summary>
		/// Runs once, when the window first appears.
		/// </summary>
		private void Form1_Shown(object sender, global::System.EventArgs e)
		{
			// SetLoad must come first: it reloads the settings and builds SrvAddr, which the
			// Navigate call further down depends on.
			this.SetLoad();
			this.ExBrIconChg();
			this.Sv.Start();
			// When the last session's text was saved, it is restored and pushed to the listener at
			// once. Otherwise the placeholder text is shown and ArtData is left unset.
			if (My.MySettingsProperty.Settings.LastCSSTextSave)
			{
				this.TextBox1.Text = My.MySettingsProperty.Settings.LastCSSText;
				HTTPSv.ArtData = this.TextBox1.Text;
			}
			else
			{
				this.TextBox1.Text = My.MySettingsProperty.Settings.NoCSSText;
			}
			// The preview is loaded after the listener thread has been started.
			this.IE.Navigate(Form1.SrvAddr);
			this.TextBox1.Focus();
			return;
		}

		/// <summary>
		/// Stores the template only in the in-memory settings; it reaches disk when SetSave calls
		/// Save, and a SetLoad before that would discard it through Reload.
		/// </summary>
		private void TabPage2_Leave(object sender, global::System.EventArgs e)
		{
			My.MySettingsProperty.Settings.HTMLHead = this.HTMLCode.Text;
			return;
		}

		/// <summary>
		/// Returning to the editor tab reloads the preview, so template or settings edits made on
		/// other tabs show up.
		/// </summary>
		private void TabPage1_Enter(object sender, global::System.EventArgs e)
		{
			this.IE.Navigate(Form1.SrvAddr);
			return;
		}

		/// <summary>
		/// The GPU option is enabled only for emulated versions above 8; for example, 9 enables it
		/// and 8 disables it.
		/// </summary>
		private void IEV_ValueChanged(object sender, global::System.EventArgs e)
		{
			if (this.IEV.Value > 8)
			{
				this.EnGPUAcc.Enabled = true;
			}
			if (this.IEV.Value <= 8)
			{
				this.EnGPUAcc.Enabled = false;
			}
			return;
		}

		private void PresetWindowSize(object sender, global::System.EventArgs e)
		{
			global::System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem = (global::System.Windows.Forms.ToolStripMenuItem)sender;
			// The menu item text is the target browser width in pixels, and -1 keeps the current
			// height; for example, the item reading 1024 calls SizeChg(1024, -1).
			this.SizeChg(Conversions.ToInteger(ToolStripMenuItem.Text), -1);
			return;
		}

		private void 任意指定ToolStripMenuItem_Click(object sender, global::System.EventArgs e)
		{
			My.MyProject.Forms.Dialog1.ShowDialog();
			return;
		}

		/// <summary>
		/// Runs before the window is shown, so the version label's final position is set before
		/// anyone sees it.
		/// </summary>
		private void Form1_Load(object sender, global::System.EventArgs e)
		{
			this.SName.Text = Form1.SoftName;
			this.SVer.Text = Form1.SoftVer;
            // Right-aligns the version label under the name label by ending both at the same x.
            // For example, a name label at x 6 with width 87 and a version label of width 44 gives
            // x = 6 + 87 - 44 = 49.
            this.SVer.Location = new System.Drawing.Point(SName.Location.X + SName.Width - SVer.Width , SVer.Location.Y);
			this.Icon = My.Resources.Resources.MainIcon;
			this.PictureBox1.Image = My.Resources.Resources.Logo;
			return;
		}

		private void Form1_SizeChanged(object sender, global::System.EventArgs e)
		{
			return;
		}

		private void IE_SizeChanged(object sender, global::System.EventArgs e)
		{
			// The title shows the browser's own size, which is the area the preview page gets, for
			// example "[454x350]" at the designer layout.
			this.Text = Form1.SoftName + "[" + Conversions.ToString(this.IE.Size.Width) + "x" + Conversions.ToString(this.IE.Size.Height) + "]";
			return;
		}

		private void Button5_Enter(object sender, global::System.EventArgs e)
		{
			return;
		}

		/// <summary>
		/// Applies the settings page: it saves, reloads and refreshes the external-browser icons,
		/// then restarts the listener so that a changed port or directory takes effect.
		/// </summary>
		private void Button5_Click(object sender, global::System.EventArgs e)
		{
			// The && means the icons are refreshed only when both calls return true; in the shown
			// code both return true on success, and an exception from either stops the handler
			// here.
			if (this.SetSave() && this.SetLoad())
			{
				this.ExBrIconChg();
			}
			// The browser is moved off the listener page before the listener is torn down.
			this.IE.Navigate("about:blank");
			// Join waits until SvSetup's abort handler has stopped the listener and closed its
			// socket, so the new thread can bind the port again.
			this.Sv.Abort();
			this.Sv.Join();
			this.Sv = new global::System.Threading.Thread(this.SvSetup);
			this.Sv.Start();
			this.IE.Navigate(Form1.SrvAddr);
			return;
		}

		private void TabPage4_Click(object sender, global::System.EventArgs e)
		{
			return;
		}

		/// <summary>
		/// Opens Explorer with the per-user settings file selected; that file is what
		/// My.Settings.Save writes.
		/// </summary>
		private void Button6_Click(object sender, global::System.EventArgs e)
		{
			global::System.Configuration.Configuration Cfg = global::System.Configuration.ConfigurationManager.OpenExeConfiguration(global::System.Configuration.ConfigurationUserLevel.PerUserRoamingAndLocal);
			global::System.Diagnostics.Process.Start("explorer.exe", "/select, \"" + Cfg.FilePath + "\"");
			return;
		}

		/// <summary>
		/// Lets the user pick the working folder. The result only fills the text box and is stored
		/// when the settings are saved.
		/// </summary>
		private void Button1_Click(object sender, global::System.EventArgs e)
		{
			this.CSel.RootFolder = global::System.Environment.SpecialFolder.Desktop;
			this.CSel.SelectedPath = "0";
			// A non-empty stored folder replaces the initial selection, so the dialog opens where
			// the last choice was.
			if (Operators.CompareString(My.MySettingsProperty.Settings.CurDir, "", false) != 0)
			{
				this.CSel.SelectedPath = My.MySettingsProperty.Settings.CurDir;
			}
			this.CSel.ShowNewFolderButton = false;
			this.CSel.Description = "カレントディレクトリに指定するフォルダを選択して下さい。";
			if (this.CSel.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
			{
				this.SetCur.Text = this.CSel.SelectedPath;
			}
			return;
		}

		/// <summary>
		/// One handler serves all three "..." buttons and tells them apart by control name. The
		/// dialog opens in the folder of the path already typed for that slot.
		/// </summary>
		private void ExSelB_Click(object sender, global::System.EventArgs e)
		{
			global::System.Windows.Forms.Button Button = (global::System.Windows.Forms.Button)sender;
			string st = "";
			switch (Button.Name)
			{
				case "ExSelB1":
					{
						st = this.SetExBr1.Text;
						break;
					}
				case "ExSelB2":
					{
						st = this.SetExBr2.Text;
						break;
					}
				case "ExSelB3":
					{
						st = this.SetExBr3.Text;
						break;
					}
			}
			// An empty path is not passed to GetDirectoryName; a bare file name with no folder
			// gives an empty result, and BrowserSelect then falls back to the desktop.
			if (Operators.CompareString(st, "", false) != 0)
			{
				st = Path.GetDirectoryName(st);
			}
			string Sl = this.BrowserSelect(st);
			// Cancelling the dialog returns an empty string, so the existing text is kept.
			if (Operators.CompareString(Sl, "", false) != 0)
			{
				switch (Button.Name)
				{
					case "ExSelB1":
						{
							this.SetExBr1.Text = Sl;
							break;
						}
					case "ExSelB2":
						{
							this.SetExBr2.Text = Sl;
							break;
						}
					case "ExSelB3":
						{
							this.SetExBr3.Text = Sl;
							break;
						}
				}
			}
			return;
		}

		/// <summary>
		/// Together with Leave and TextChanged this makes the placeholder behave like hint text: it
		/// is cleared on entry only if the box holds exactly the placeholder.
		/// </summary>
		private void TextBox1_Enter(object sender, global::System.EventArgs e)
		{
			if (Operators.CompareString(this.TextBox1.Text, My.MySettingsProperty.Settings.NoCSSText, false) == 0)
			{
				this.TextBox1.Text = "";
			}
			return;
		}

		/// <summary>
		/// An empty box gets the placeholder back when focus leaves.
		/// </summary>
		private void TextBox1_Leave(object sender, global::System.EventArgs e)
		{
			if (Operators.CompareString(this.TextBox1.Text, "", false) == 0)
			{
				this.TextBox1.Text = My.MySettingsProperty.Settings.NoCSSText;
			}
			return;
		}

		/// <summary>
		/// The placeholder is drawn in dark gray and any other text in the normal info color; the
		/// color is reset first so leaving the placeholder state restores it.
		/// </summary>
		private void TextBox1_TextChanged(object sender, global::System.EventArgs e)
		{
			this.TextBox1.ForeColor = global::System.Drawing.SystemColors.InfoText;
			if (Operators.CompareString(this.TextBox1.Text, My.MySettingsProperty.Settings.NoCSSText, false) == 0)
			{
				this.TextBox1.ForeColor = global::System.Drawing.Color.DarkGray;
			}
			// Records the caret after each change so that TextBox1_GotFocus can restore it.
			this.CalPos = this.TextBox1.SelectionStart;
			return;
		}

		/// <summary>
		/// Each finished page load returns focus to the editor, so typing continues without a
		/// click.
		/// </summary>
		private void IE_DocumentCompleted(object sender, global::System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
		{
			this.TextBox1.Focus();
			return;
		}

		/// <summary>
		/// Copies stored settings into the controls and applies window size and position. It
		/// returns true once everything has been applied.
		/// </summary>
		public bool SetLoad()
		{
			// Reload replaces in-memory values with the persisted ones, discarding unsaved edits;
			// Button5_Click therefore calls SetSave first.
			My.MySettingsProperty.Settings.Reload();
			this.HTMLCode.Text            = My.MySettingsProperty.Settings.HTMLHead;
			Form1.SrvAddr          = "http://127.0.0.1:" + Conversions.ToString(My.MySettingsProperty.Settings.ServPort);
			this.SetPortNum.Text   = Conversions.ToString(My.MySettingsProperty.Settings.ServPort);
			this.SetCur.Text       = My.MySettingsProperty.Settings.CurDir;
			this.SetAccIP.SelectedIndex = My.MySettingsProperty.Settings.ChkIP;
			this.SetAAIP.Text      = My.MySettingsProperty.Settings.AccIP;
			this.SetCSSPath.Text   = My.MySettingsProperty.Settings.CSSAddr;
			this.SetExBr1.Text     = My.MySettingsProperty.Settings.ExBr1;
			this.SetExBr2.Text     = My.MySettingsProperty.Settings.ExBr2;
			this.SetExBr3.Text     = My.MySettingsProperty.Settings.ExBr3;
			this.SetSaveWS.Checked = My.MySettingsProperty.Settings.SaveWS;
			this.SetSaveWP.Checked = My.MySettingsProperty.Settings.SaveWP;
			this.MainSpCont.SplitterDistance  = My.MySettingsProperty.Settings.PrevAreaSep;
			this.EndTextSave.Checked          = My.MySettingsProperty.Settings.LastCSSTextSave;
			// Size is stored as "width,height" of the client area; a stored pair adding up to 0,
			// such as "0,0", leaves the designer size in place.
			if (this.SetSaveWS.CheckState == global::System.Windows.Forms.CheckState.Checked)
			{
				string[] ws = My.MySettingsProperty.Settings.WindowSize.Split(new[] { ',' });
				if ((Conversions.ToInteger(ws[0]) + Conversions.ToInteger(ws[1])) != 0)
				{
					this.ClientSize = new global::System.Drawing.Size(Conversions.ToInteger(ws[0]), Conversions.ToInteger(ws[1]));
				}
			}
			// Position uses the same "x,y" format and the same zero-sum test.
			if (this.SetSaveWP.CheckState == global::System.Windows.Forms.CheckState.Checked)
			{
				string[] wp = My.MySettingsProperty.Settings.WindowPos.Split(new[] { ',' });
				if ((Conversions.ToInteger(wp[0]) + Conversions.ToInteger(wp[1])) != 0)
				{
					this.Location = new global::System.Drawing.Point(Conversions.ToInteger(wp[0]), Conversions.ToInteger(wp[1]));
				}
			}
			// With an embedded browser older than 7 the spinner is pinned to that version and
			// disabled, because there is nothing lower to emulate.
			if (this.IE.Version.Major < 7)
			{
				this.IEV.Maximum = this.IE.Version.Major;
				this.IEV.Minimum = this.IE.Version.Major;
				this.IEV.Enabled = false;
			}
			// The spinner cannot go above the installed browser version.
			this.IEV.Maximum = this.IE.Version.Major;
			// CreateSubKey opens the key, creating it if it does not exist; the emulation mode is
			// a per-executable value named after this program's file name.
			global::Microsoft.Win32.RegistryKey Rgsu = global::Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION\\");
			// A missing value converts to 0. A stored mode is the version times 1000, so 9000
			// reads back as 9.
			short Bl = Conversions.ToShort(Rgsu.GetValue(Path.GetFileName(global::System.Windows.Forms.Application.ExecutablePath)));
			Rgsu.Close();
			if (Bl != 0)
			{
				this.IEV.Value = (decimal)Bl / 1000;
			}
			// No stored mode shows the lowest selectable version.
			if (Bl == 0)
			{
				this.IEV.Value = this.IEV.Minimum;
			}
			global::Microsoft.Win32.RegistryKey Rgsu2 = global::Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_GPU_RENDERING\\");
			short Bl2 = Conversions.ToShort(Rgsu2.GetValue(Path.GetFileName(global::System.Windows.Forms.Application.ExecutablePath)));
			Rgsu2.Close();
			// Any non-zero stored GPU value counts as enabled.
			this.EnGPUAcc.Checked = Bl2 != 0;
			return true;
		}

		/// <summary>
		/// Copies control values into the settings and the two registry values, then persists the
		/// settings. Registry writes take effect only when the browser control next starts.
		/// </summary>
		public bool SetSave()
		{
			My.MySettingsProperty.Settings.HTMLHead   = this.HTMLCode.Text;
			// A non-numeric port makes the conversion throw here, before Save runs, so nothing
			// reaches disk.
			My.MySettingsProperty.Settings.ServPort   = Conversions.ToInteger(this.SetPortNum.Text);
			My.MySettingsProperty.Settings.CurDir     = this.SetCur.Text;
			My.MySettingsProperty.Settings.ChkIP      = (byte)this.SetAccIP.SelectedIndex;
			My.MySettingsProperty.Settings.AccIP      = this.SetAAIP.Text;
			My.MySettingsProperty.Settings.CSSAddr    = this.SetCSSPath.Text;
			My.MySettingsProperty.Settings.ExBr1      = this.SetExBr1.Text;
			My.MySettingsProperty.Settings.ExBr2      = this.SetExBr2.Text;
			My.MySettingsProperty.Settings.ExBr3      = this.SetExBr3.Text;
			My.MySettingsProperty.Settings.SaveWS     = this.SetSaveWS.Checked;
			My.MySettingsProperty.Settings.SaveWP     = this.SetSaveWP.Checked;
			My.MySettingsProperty.Settings.LastCSSTextSave = this.EndTextSave.Checked;
			My.MySettingsProperty.Settings.PrevAreaSep = this.MainSpCont.SplitterDistance;
			// With saving disabled, the stored text is cleared so that an older text cannot come
			// back later.
			if (this.EndTextSave.CheckState == global::System.Windows.Forms.CheckState.Checked)
			{
				My.MySettingsProperty.Settings.LastCSSText = this.TextBox1.Text;
			}
			else
			{
				My.MySettingsProperty.Settings.LastCSSText = "";
			}
			// A minimized or maximized window is recorded at the size and place it has when
			// restored, so the next start does not open it off-screen or at the maximized size.
			global::System.Drawing.Size NormalSize = this.WindowState == global::System.Windows.Forms.FormWindowState.Normal ? this.ClientSize : this.RestoreBounds.Size - this.SizeFromClientSize(global::System.Drawing.Size.Empty);
			global::System.Drawing.Point NormalPos = this.WindowState == global::System.Windows.Forms.FormWindowState.Normal ? this.Location : this.RestoreBounds.Location;
			// For a non-normal window the restore bounds are an outer size; subtracting
			// SizeFromClientSize(Empty), the frame around an empty client area, turns them into a
			// client size. For example, bounds of 480x526 with a 16x39 frame store 464x487.
			if (this.SetSaveWS.Checked)
			{
				My.MySettingsProperty.Settings.WindowSize = Conversions.ToString(NormalSize.Width) + "," + Conversions.ToString(NormalSize.Height);
			}
			if (this.SetSaveWP.Checked)
			{
				My.MySettingsProperty.Settings.WindowPos = Conversions.ToString(NormalPos.X) + "," + Conversions.ToString(NormalPos.Y);
			}
			global::Microsoft.Win32.RegistryKey Rgsu = global::Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION\\");
			// The spinner value times 1000 is written as a DWORD, so version 9 stores 9000, which
			// SetLoad divides back to 9.
			Rgsu.SetValue(Path.GetFileName(global::System.Windows.Forms.Application.ExecutablePath), this.IEV.Value * 1000, global::Microsoft.Win32.RegistryValueKind.DWord);
			Rgsu.Close();
			global::Microsoft.Win32.RegistryKey Rgsu2 = global::Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_GPU_RENDERING\\");
			// Unchecked is stored as 0 and Checked as 1, matching SetLoad's non-zero test.
			Rgsu2.SetValue(Path.GetFileName(global::System.Windows.Forms.Application.ExecutablePath), this.EnGPUAcc.CheckState, global::Microsoft.Win32.RegistryValueKind.DWord);
			Rgsu2.Close();
			// Only this call writes the settings file; the assignments above are in memory until
			// then.
			My.MySettingsProperty.Settings.Save();

			return true;
		}

		/// <summary>
		/// Sizes the window so that the browser area, not the whole window, gets the requested
		/// size; -1 for either side keeps the browser's current value.
		/// </summary>
		public bool SizeChg(int SizeX, int SizeY)
		{
			// A maximized or minimized window ignores ClientSize changes, so it is restored first.
			if (this.WindowState != global::System.Windows.Forms.FormWindowState.Normal)
			{
				this.WindowState = global::System.Windows.Forms.FormWindowState.Normal;
			}
			if (SizeY == -1)
			{
				// The browser keeps its current height.
				SizeY = this.IE.Size.Height;
			}
			if (SizeX == -1)
			{
				SizeX = this.IE.Size.Width;
			}
			// The first assignment lets docking lay out the controls at roughly the target size,
			// so the overhead measured on the next line (menu, tabs, editor pane, borders) is
			// correct.
			this.ClientSize = new global::System.Drawing.Size(SizeX, SizeY);
			// Adds that overhead back. At the designer layout the client area is 464x487 and the
			// browser 454x350, so a request of 800x350 gives 810x487 and leaves the browser at
			// 800x350.
			this.ClientSize = new global::System.Drawing.Size(SizeX + (this.ClientSize.Width - this.IE.Size.Width), SizeY + (this.ClientSize.Height - this.IE.Size.Height));
			return true;
		}

		/// <summary>
		/// Body of the listener thread; it listens on all local addresses at the port stored in the
		/// settings.
		/// </summary>
		public void SvSetup()
		{
			global::System.Net.Sockets.TcpListener MsTcp = new global::System.Net.Sockets.TcpListener(global::System.Net.IPAddress.Any, My.MySettingsProperty.Settings.ServPort);
			this.n = true;
			try
			{
				MsTcp.Start();
				// This is a polling loop. When nothing is pending it waits a few milliseconds
				// before it polls again, until the thread is aborted.
				while (true)
				{
					if (MsTcp.Pending())
					{
						global::System.Net.Sockets.TcpClient TCL = MsTcp.AcceptTcpClient();
						// The connection is passed to a new HTTPSv and this loop returns at once
						// to accept the next one.
						new HTTPSv(TCL);
					}
					else
					{
						global::System.Threading.Thread.Sleep(5);
					}
				}
			}
			catch (global::System.Threading.ThreadAbortException)
			{
				// An abort from Button5_Click or FormClosing ends up here; stopping the listener
				// and closing its socket frees the port for the next thread.
				MsTcp.Stop();
				MsTcp.Server.Close();
			}
			catch (global::System.Exception Ex)
			{
				// Other failures, such as a port that cannot be bound, end the thread after this
				// message. ServiceNotification lets the box show even though this code runs off
				// the UI thread.
				global::System.Windows.Forms.MessageBox.Show("サーバーエラーが発生しました。" + global::Microsoft.VisualBasic.Constants.vbLf + global::Microsoft.VisualBasic.Constants.vbLf + Ex.Message, "サーバー起動エラー", global::System.Windows.Forms.MessageBoxButtons.OK, global::System.Windows.Forms.MessageBoxIcon.Hand, global::System.Windows.Forms.MessageBoxDefaultButton.Button1, global::System.Windows.Forms.MessageBoxOptions.ServiceNotification);
			}
			return;
		}

		/// <summary>
		/// Launches the saved browser for slot 1 to 3 with the listener address as its argument,
		/// and returns false for any other number. It reads the saved setting, not the text box, so
		/// unsaved edits to the path are ignored.
		/// </summary>
		public bool ExBrowser(byte ExNum)
		{
			string Ex;
			switch (ExNum)
			{
				case 1:
					{
						Ex = My.MySettingsProperty.Settings.ExBr1;
						break;
					}
				case 2:
					{
						Ex = My.MySettingsProperty.Settings.ExBr2;
						break;
					}
				case 3:
					{
						Ex = My.MySettingsProperty.Settings.ExBr3;
						break;
					}
				default:
					{
						return false;
					}
			}
			global::System.Diagnostics.Process.Start(Ex, Form1.SrvAddr);
			return true;
		}

		/// <summary>
		/// Resets all three external-browser buttons to a generic icon in a disabled state. Then it
		/// enables each one whose saved path names an existing file and shows that file's icon.
		/// Each old image is disposed before it is replaced.
		/// </summary>
		public bool ExBrIconChg()
		{
			if (this.ExBr1.Image != null)
			{
				this.ExBr1.Image.Dispose();
			}
			this.ExBr1.Image = global::System.Drawing.SystemIcons.Application.ToBitmap();
			if (this.ExBr2.Image != null)
			{
				this.ExBr2.Image.Dispose();
			}
			this.ExBr2.Image = global::System.Drawing.SystemIcons.Application.ToBitmap();
			if (this.ExBr3.Image != null)
			{
				this.ExBr3.Image.Dispose();
			}
			this.ExBr3.Image = global::System.Drawing.SystemIcons.Application.ToBitmap();
			this.ExBr1.Enabled = false;
			this.ExBr2.Enabled = false;
			this.ExBr3.Enabled = false;
			// If all three paths are empty, the buttons stay disabled with the generic icon.
			if (Operators.CompareString(My.MySettingsProperty.Settings.ExBr1 + My.MySettingsProperty.Settings.ExBr2 + My.MySettingsProperty.Settings.ExBr3, "", false) != 0)
			{
				// Only paths that point to an existing file are enabled, so a stale or mistyped
				// path leaves its button disabled.
				if (global::System.IO.File.Exists(My.MySettingsProperty.Settings.ExBr1))
				{
					this.ExBr1.Enabled = true;
					global::System.Drawing.Icon Icn = global::System.Drawing.Icon.ExtractAssociatedIcon(My.MySettingsProperty.Settings.ExBr1);
					this.ExBr1.Image.Dispose();
					this.ExBr1.Image = Icn.ToBitmap();
					Icn.Dispose();
				}
				if (global::System.IO.File.Exists(My.MySettingsProperty.Settings.ExBr2))
				{
					this.ExBr2.Enabled = true;
					global::System.Drawing.Icon Icn = global::System.Drawing.Icon.ExtractAssociatedIcon(My.MySettingsProperty.Settings.ExBr2);
					this.ExBr2.Image.Dispose();
					this.ExBr2.Image = Icn.ToBitmap();
					Icn.Dispose();
				}
				if (global::System.IO.File.Exists(My.MySettingsProperty.Settings.ExBr3))
				{
					this.ExBr3.Enabled = true;
					global::System.Drawing.Icon Icn = global::System.Drawing.Icon.ExtractAssociatedIcon(My.MySettingsProperty.Settings.ExBr3);
					this.ExBr3.Image.Dispose();
					this.ExBr3.Image = Icn.ToBitmap();
					Icn.Dispose();
				}
			}
			return true;
		}

		/// <summary>
		/// Shows a file picker for an executable, starting in CurSel if that is non-empty and
		/// otherwise on the desktop; it returns the chosen path, or an empty string when the dialog
		/// is cancelled.
		/// </summary>
		public string BrowserSelect(string CurSel)
		{
			global::System.Windows.Forms.OpenFileDialog OFD = new global::System.Windows.Forms.OpenFileDialog();
			OFD.FileName = "";
			OFD.InitialDirectory = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.Desktop);
			if (Operators.CompareString(CurSel, "", false) != 0)
			{
				OFD.InitialDirectory = CurSel;
			}
			OFD.Filter = "実行可能ファイル|*.exe|すべてのファイル(*.*)|*.*";
			OFD.FilterIndex = 1;
			OFD.Title = "指定するブラウザの選択";
			OFD.Multiselect = false;
			// RestoreDirectory puts the process's current directory back after the dialog closes,
			// so browsing does not change how relative paths resolve.
			OFD.RestoreDirectory = true;
			if (OFD.ShowDialog() == global::System.Windows.Forms.DialogResult.OK)
			{
				return OFD.FileName;
			}
			return "";
		}
	}

}
