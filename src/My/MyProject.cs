/*
 * Holds the lazily made application object and the default form instances. Application is one
 * object for the whole process, made under m_AppObjectLock. Forms is ThreadStatic, so each thread
 * that reads it gets its own MyForms, and with it its own Form1 and Dialog1. Code that must reach
 * the visible window has to read Forms on the thread that created it.
 */
namespace StyleSheetPreview.My
{

	[global::Microsoft.VisualBasic.HideModuleName()]
	internal static class MyProject
	{

		private static global::StyleSheetPreview.My.MyApplication m_AppObject;

		private static readonly object m_AppObjectLock = new object();

		// Each thread has its own default form instances, as in a Visual Basic project.
		[global::System.ThreadStatic()]
		private static global::StyleSheetPreview.My.MyProject.MyForms m_MyFormsObject;

		[global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
		internal static global::StyleSheetPreview.My.MyApplication Application
		{
			get
			{
				// The lock keeps two threads that read Application at the same moment from each
				// making a MyApplication.
				lock (m_AppObjectLock)
				{
					if (m_AppObject == null)
					{
						m_AppObject = new global::StyleSheetPreview.My.MyApplication();
					}
				}
				return m_AppObject;
			}
		}

		[global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
		internal static global::StyleSheetPreview.My.MyProject.MyForms Forms
		{
			get
			{
				if (m_MyFormsObject == null)
				{
					m_MyFormsObject = new global::StyleSheetPreview.My.MyProject.MyForms();
				}
				return m_MyFormsObject;
			}
		}

		internal sealed class MyForms
		{

			private global::StyleSheetPreview.Form1 m_Form1;

			private global::StyleSheetPreview.Dialog1 m_Dialog1;

			public global::StyleSheetPreview.Form1 Form1
			{
				get
				{
					// The result is stored back, so once Form1 is disposed the next read returns a
					// new, unshown Form1 rather than the disposed one.
					this.m_Form1 = Create__Instance__(this.m_Form1);
					return this.m_Form1;
				}
			}

			public global::StyleSheetPreview.Dialog1 Dialog1
			{
				get
				{
					this.m_Dialog1 = Create__Instance__(this.m_Dialog1);
					return this.m_Dialog1;
				}
			}

			// A default instance is made on first use and made anew once it has been disposed.
			private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new()
			{
				if (Instance == null || Instance.IsDisposed)
				{
					return new T();
				}
				return Instance;
			}
		}
	}
}
