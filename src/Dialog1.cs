/*
 * Asks for a width and a height, each held to 1..10000 by its NumericUpDown, and hands them to
 * Form1. When the dialog loads, it copies Form1.IE's current Size into the two fields. OK converts
 * both fields to int, passes them to Form1.SizeChg and closes with DialogResult.OK. The Cancel
 * button or Escape closes with DialogResult.Cancel and calls nothing. Form1 is reached through
 * My.MyProject.Forms, which keeps one default instance per thread, so the dialog acts on the Form1
 * of the thread it runs on.
 */
using Microsoft.VisualBasic.CompilerServices;

namespace StyleSheetPreview
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Dialog1 : global::System.Windows.Forms.Form
	{
		private global::System.ComponentModel.IContainer components;
		/// <summary>
		/// Both button fields are written only through the OK_Button and Cancel_Button setters,
		/// which move the Click handler from the old button to the new one; a direct field write
		/// would leave a button unwired.
		/// </summary>
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("OK_Button")]
		private global::System.Windows.Forms.Button _OK_Button;
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Cancel_Button")]
		private global::System.Windows.Forms.Button _Cancel_Button;

		public Dialog1()
		{
			this.Load += this.Dialog1_Load;
			this.InitializeComponent();
			return;
		}

		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so it is normally null here; the
			// finally makes base.Dispose run even if disposing components throws.
			try { if (disposing && this.components != null) { this.components.Dispose(); } } finally { base.Dispose(disposing); }
			return;
		}

		/// <summary>
		/// Assigning OK_Button and Cancel_Button here goes through their setters and wires both
		/// Click handlers. AcceptButton and CancelButton let Enter click OK and Escape click
		/// Cancel. Each field's Value starts at 1, inside its Minimum and Maximum.
		/// </summary>
		[global::System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.TableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
			this.OK_Button = new global::System.Windows.Forms.Button();
			this.Cancel_Button = new global::System.Windows.Forms.Button();
			this.Label1 = new global::System.Windows.Forms.Label();
			this.Label2 = new global::System.Windows.Forms.Label();
			this.SetWidth = new global::System.Windows.Forms.NumericUpDown();
			this.SetHeight = new global::System.Windows.Forms.NumericUpDown();
			this.TableLayoutPanel1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)SetWidth).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)SetHeight).BeginInit();
			this.SuspendLayout();
			//'TableLayoutPanel1
			this.TableLayoutPanel1.Anchor = global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right;
			this.TableLayoutPanel1.ColumnCount = 2;
			this.TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.Controls.Add(this.OK_Button, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.Cancel_Button, 1, 0);
			this.TableLayoutPanel1.Location = new global::System.Drawing.Point(50, 70);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 1;
			this.TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 50.0f));
			this.TableLayoutPanel1.Size = new global::System.Drawing.Size(146, 29);
			this.TableLayoutPanel1.TabIndex = 2;
			//'OK_Button
			this.OK_Button.Anchor = global::System.Windows.Forms.AnchorStyles.None;
			this.OK_Button.Location = new global::System.Drawing.Point(3, 3);
			this.OK_Button.Name = "OK_Button";
			this.OK_Button.Size = new global::System.Drawing.Size(67, 23);
			this.OK_Button.TabIndex = 0;
			this.OK_Button.Text = "OK";
			//'Cancel_Button
			this.Cancel_Button.Anchor = global::System.Windows.Forms.AnchorStyles.None;
			this.Cancel_Button.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.Cancel_Button.Location = new global::System.Drawing.Point(76, 3);
			this.Cancel_Button.Name = "Cancel_Button";
			this.Cancel_Button.Size = new global::System.Drawing.Size(67, 23);
			this.Cancel_Button.TabIndex = 1;
			this.Cancel_Button.Text = "キャンセル";
			//'Label1
			this.Label1.AutoSize = true;
			this.Label1.Location = new global::System.Drawing.Point(12, 16);
			this.Label1.Name = "Label1";
			this.Label1.Size = new global::System.Drawing.Size(17, 12);
			this.Label1.TabIndex = 3;
			this.Label1.Text = "幅";
			//'Label2
			this.Label2.AutoSize = true;
			this.Label2.Location = new global::System.Drawing.Point(12, 42);
			this.Label2.Name = "Label2";
			this.Label2.Size = new global::System.Drawing.Size(25, 12);
			this.Label2.TabIndex = 4;
			this.Label2.Text = "高さ";
			//'SetWidth
			this.SetWidth.Location = new global::System.Drawing.Point(60, 14);
			this.SetWidth.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.SetWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.SetWidth.Name = "SetWidth";
			this.SetWidth.Size = new global::System.Drawing.Size(80, 19);
			this.SetWidth.TabIndex = 0;
			this.SetWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
			//'SetHeight
			this.SetHeight.Location = new global::System.Drawing.Point(60, 40);
			this.SetHeight.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
			this.SetHeight.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
			this.SetHeight.Name = "SetHeight";
			this.SetHeight.Size = new global::System.Drawing.Size(80, 19);
			this.SetHeight.TabIndex = 1;
			this.SetHeight.Value = new decimal(new int[] { 1, 0, 0, 0 });
			//'Dialog1
			this.AcceptButton = this.OK_Button;
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6.0f, 12.0f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Cancel_Button;
			this.ClientSize = new global::System.Drawing.Size(208, 108);
			this.Controls.Add(this.SetHeight);
			this.Controls.Add(this.SetWidth);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TableLayoutPanel1);
			this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Dialog1";
			this.ShowInTaskbar = false;
			this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "任意指定";
			this.TableLayoutPanel1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)SetWidth).EndInit();
			((global::System.ComponentModel.ISupportInitialize)SetHeight).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		internal virtual global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Button OK_Button { get { return _OK_Button; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.OK_Button_Click); if (_OK_Button != null) { _OK_Button.Click -= EventHandler; } _OK_Button = value; if (_OK_Button != null) { _OK_Button.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.Button Cancel_Button { get { return _Cancel_Button; } [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set { global::System.EventHandler EventHandler = new global::System.EventHandler(this.Cancel_Button_Click); if (_Cancel_Button != null) { _Cancel_Button.Click -= EventHandler; } _Cancel_Button = value; if (_Cancel_Button != null) { _Cancel_Button.Click += EventHandler; } }
		}

		internal virtual global::System.Windows.Forms.Label Label1 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.Label Label2 { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.NumericUpDown SetWidth { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }
		internal virtual global::System.Windows.Forms.NumericUpDown SetHeight { get; [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]set; }

		/// <summary>
		/// Setting Value outside Minimum..Maximum throws ArgumentOutOfRangeException, so a width or
		/// height of 0, or one above 10000, makes this handler throw.
		/// </summary>
		private void Dialog1_Load(object sender, global::System.EventArgs e)
		{
			// The fields open on the preview's current size.
			this.SetWidth.Value = My.MyProject.Forms.Form1.IE.Size.Width;
			this.SetHeight.Value = My.MyProject.Forms.Form1.IE.Size.Height;
			return;
		}

		private void OK_Button_Click(object sender, global::System.EventArgs e)
		{
			// Value never leaves 1..10000, so the int conversion cannot overflow, and SizeChg has
			// run before the dialog closes.
			My.MyProject.Forms.Form1.SizeChg(Conversions.ToInteger(this.SetWidth.Value), Conversions.ToInteger(this.SetHeight.Value));
			this.DialogResult = global::System.Windows.Forms.DialogResult.OK;
			this.Close();
			return;
		}

		private void Cancel_Button_Click(object sender, global::System.EventArgs e)
		{
			this.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.Close();
			return;
		}
	}

}
