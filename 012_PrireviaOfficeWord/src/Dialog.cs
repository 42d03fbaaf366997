using System;
using Framework = Prirevia.Office.Framework;
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps one interop Dialog, with one cached wrapper per underlying object.
	/// </summary>
	public class Dialog: Framework.IWrapperObject, Framework.Word.Dialog
	{
		private Microsoft.Office.Interop.Word.Dialog m_obj;
		private static Wrappers.WrapperDictionary<Dialog> s_Instances = new Wrappers.WrapperDictionary<Dialog>();
		private Wrappers.WeakWrapper<Dialog> m_WeakWrapper = null;

		public static Dialog Create(Microsoft.Office.Interop.Word.Dialog obj)
		{
			Dialog ret = null;
			// A null interop object yields a null wrapper.
			if(obj != null)
			{
				Wrappers.WeakKey key = new Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					// The constructor registers the wrapper in s_Instances.
					ret = new Dialog(obj, key);
				}
			}

			return ret;
		}

		/// <summary>
		/// Creates a new instance of this class based on the object passed in
		/// </summary>
		/// <param name="obj">This is expected to be an instance of Microsoft.Office.Interop.Word12.Dialog.  All other objects will result in a null</param>
		/// <returns>Returns the instance of this class connected to the object, null if it wasn't a valid object</returns>
		public static Dialog Create(object obj)
		{
			if(!(obj is Microsoft.Office.Interop.Word.Dialog))
			{
				// A Dialog wrapper passed in is returned unchanged; other types and null give
				// null.
				return obj as Dialog;
			}

			return Create(obj as Microsoft.Office.Interop.Word.Dialog);
		}

		private Dialog(Microsoft.Office.Interop.Word.Dialog obj, Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Wrappers.WeakWrapper<Dialog>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes the collected wrapper's weak entry from the cache.
		/// </summary>
		~Dialog()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the object that we are wrapped around.  This is expected to be an instance of
		/// Microsoft.Office.Interop.Word12.Dialog  This object should be set when the wrapper class is instantiated
		/// </summary>
		public object UnderlyingCOMObject
		{ 
			get { return m_obj; }
		}
		/// <summary>
		/// Application
		/// </summary>
		public Framework.Word.Application Application
		{
			get
			{
				return Word.Application.Create(m_obj.Application);
			}
		}

		/// <summary>
		/// CommandName
		/// </summary>
		public string CommandName
		{
			get
			{
				return m_obj.CommandName;
			}
		}

		/// <summary>
		/// Creator
		/// </summary>
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// DefaultTab
		/// </summary>
		public Framework.Word.WdWordDialogTab DefaultTab
		{
			get
			{
				// Numeric enum cast; the Framework and interop tab values must match.
				return (Framework.Word.WdWordDialogTab)m_obj.DefaultTab;
			}
			set
			{
				// Passed on by numeric cast; the interop object decides whether the tab is valid.
				m_obj.DefaultTab = (Microsoft.Office.Interop.Word.WdWordDialogTab)value;
			}
		}

		/// <summary>
		/// Displays the dialog box without carrying out its settings.
		/// </summary>
		///
		/// <param name="TimeOut">Optional Object. 		Specifies an optional time (in seconds) for the dialog box to be displayed. When the time passes, the dialog box is removed  from the screen and the macro continues running. The default value causes the dialog box to remain on-screen until the macro ends or until the user explicitly closes the dialog box.
		/// </param>
		///
		/// <returns>Long</returns>
		public int Display(ref object TimeOut)
		{
			// TimeOut is passed by ref so the interop call can receive an optional value; the
			// caller's object may be changed by it.
			return m_obj.Display(ref TimeOut);
		}

		/// <summary>
		/// Execute
		/// </summary>
		public void Execute()
		{
			m_obj.Execute();
		}

		/// <summary>
		/// Returns an object that represents the parent of the specified object.
		/// </summary>
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// This method returns the value of the object's Show method.
		/// </summary>
		///
		/// <param name="TimeOut">Optional Object. 		Specifies an optional time (in seconds) for the dialog box to be displayed.
		/// </param>
		///
		/// <returns>Long</returns>
		public int Show(ref object TimeOut)
		{
			// Same by-ref TimeOut handling as Display; the int result comes straight from the
			// interop call.
			return m_obj.Show(ref TimeOut);
		}

		/// <summary>
		/// Type
		/// </summary>
		public Framework.Word.WdWordDialog Type
		{
			get
			{
				// Numeric enum cast of the dialog identifier.
				return (Framework.Word.WdWordDialog)m_obj.Type;
			}
		}

		/// <summary>
		/// Update
		/// </summary>
		public void Update()
		{
			m_obj.Update();
		}
	}
}
