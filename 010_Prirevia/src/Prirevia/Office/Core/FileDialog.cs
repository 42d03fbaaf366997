/*
 * Wraps an interop file dialog. Setting properties such as title, button name, initial file name
 * and view, filter index and multi-select write directly to the interop dialog. Show and Execute
 * forward to it. Filters and SelectedItems are re-read and wrapped through their own Create
 * methods on every access. Enum-typed properties are cast by number between the interop and
 * framework enums. Like the other wrappers, instances come only from Create and are tracked in
 * s_Instances by WeakKey.
 */
namespace Prirevia.Office.Core
{
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public class FileDialog : IWrapperObject, Prirevia.Office.Framework.Core.FileDialog
    {
        /// <summary>
        /// The interop dialog that all settings are written to and read from.
        /// </summary>
        private Microsoft.Office.Core.FileDialog m_obj;
        private WeakWrapper<FileDialog> m_WeakWrapper;

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.FileDialog
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileDialog</param>
        public static FileDialog Create(Microsoft.Office.Core.FileDialog obj)
        {
            FileDialog _wrapper = null;
            
            // A null dialog gives a null wrapper.
            if (obj != null)
            {
                WeakKey _wkKey = new WeakKey(obj);
                
                _wrapper = s_Instances.Find(_wkKey);
                
                // No registered wrapper for this key, so a new one is constructed and registered.
                if (_wrapper == null)
                {
                    _wrapper = new FileDialog(obj, _wkKey);
                }
            }
            return _wrapper;
        }

        /// <summary>
        /// Create a wrapper object of Microsoft.Office.Core.FileDialog
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileDialog</param>
        public static FileDialog Create(object obj)
        {
            // Non-interop input is returned via an as-cast: an existing wrapper passes through,
            // anything else becomes null.
            if (!(obj is Microsoft.Office.Core.FileDialog))
            {
            return obj as FileDialog;
        }
            return Create((Microsoft.Office.Core.FileDialog)obj);
        }

        /// <summary>
        /// the FileDialog view object constructor
        /// </summary>
        /// <param name="obj">Microsoft.Office.Core.FileDialog</param>
        /// <param name="key">the key used in WrapperDictionary(the key is used to find the wrapper object of Microsoft.Office.Core.FileDialog.)</param>
        private FileDialog(Microsoft.Office.Core.FileDialog obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<FileDialog>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~FileDialog()
        {
            // Removes this dialog's registry entry when the wrapper is finalized.
            s_Instances.Remove(m_WeakWrapper);
        }

        #region IWrapperObject Members
        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        #endregion
        private static WrapperDictionary<FileDialog> s_Instances = new WrapperDictionary<FileDialog>();

		public bool AllowMultiSelect
		{
			get
			{
				return(m_obj.AllowMultiSelect);
			}
			set
			{
				m_obj.AllowMultiSelect = value;
			}
		}

		public object Application
		{
			get
			{
				return(m_obj.Application);
			}
		}

		public string ButtonName
		{
			get
			{
				return(m_obj.ButtonName);
			}
			set
			{
				m_obj.ButtonName = value;
			}
		}

		public int Creator
		{
			get
			{
				return(m_obj.Creator);
			}
		}

		public Prirevia.Office.Framework.Core.MsoFileDialogType DialogType
		{
			get
			{
				// The read-only dialog type is cast by number, so the framework enum must share
				// the interop values.
				return((Prirevia.Office.Framework.Core.MsoFileDialogType)m_obj.DialogType);
			}
		}

		public void Execute()
		{
m_obj.Execute();
		}

		public int FilterIndex
		{
			get
			{
				return(m_obj.FilterIndex);
			}
			set
			{
				m_obj.FilterIndex = value;
			}
		}

		public Prirevia.Office.Framework.Core.FileDialogFilters Filters
		{
			get
			{
				// A wrapper is requested on every read. FileDialogFilters.Create returns the
				// registered one when its registry finds the interop collection, and builds one
				// otherwise.
				return(Prirevia.Office.Core.FileDialogFilters.Create(m_obj.Filters));
			}
		}

		public string InitialFileName
		{
			get
			{
				return(m_obj.InitialFileName);
			}
			set
			{
				m_obj.InitialFileName = value;
			}
		}

		public Prirevia.Office.Framework.Core.MsoFileDialogView InitialView
		{
			get
			{
				// Both accessors cast by number between the two view enums.
				return((Prirevia.Office.Framework.Core.MsoFileDialogView)m_obj.InitialView);
			}
			set
			{
				m_obj.InitialView = (Microsoft.Office.Core.MsoFileDialogView)value;
			}
		}

		public string Item
		{
			get
			{
				return(m_obj.Item);
			}
		}

		public object Parent
		{
			get
			{
				return(m_obj.Parent);
			}
		}

		public Prirevia.Office.Framework.Core.FileDialogSelectedItems SelectedItems
		{
			get
			{
				// SelectedItems is read from the interop dialog on each access, so it reflects the
				// dialog's state at that moment.
				return(Prirevia.Office.Core.FileDialogSelectedItems.Create(m_obj.SelectedItems));
			}
		}

		public int Show()
		{
			// Show returns the interop call's int result unchanged, with no interpretation here.
			return(m_obj.Show());
		}

		public string Title
		{
			get
			{
				return(m_obj.Title);
			}
			set
			{
				m_obj.Title = value;
			}
		}
    }
}
