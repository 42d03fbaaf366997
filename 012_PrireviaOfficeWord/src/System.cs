using Microsoft.Office.Interop.Word;
using Prirevia.Office.Wrappers;
using System.Collections.Generic;

namespace Prirevia.Office.Word
{
    /// <summary>
    /// Returns information about the computer and operating system.
    /// </summary>
    public class System : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.System
    {
        /// <summary>
        /// The native system object this wrapper forwards to; set once in the constructor.
        /// </summary>
        private Microsoft.Office.Interop.Word.System m_obj;
        /// <summary>
        /// Shared cache that keeps one System wrapper per native object while it lives.
        /// </summary>
        static private WrapperDictionary<System> s_Instances = new WrapperDictionary<System>();
        /// <summary>
        /// Kept so the finalizer removes exactly this wrapper's cache entry.
        /// </summary>
        WeakWrapper<System> m_WeakWrapper;
        #region Creation

        /// <summary>
        /// Create a new wrapper instance.
        /// </summary>
        public static System Create(Microsoft.Office.Interop.Word.System obj)
        {
            // Null input gives a null wrapper.
            System wrapper = null;
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                // A live wrapper for the same native object is reused instead of making a new one.
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    // The constructor registers the new wrapper in the cache.
                    wrapper = new System(obj, key);
                }
            }
            return wrapper;
        }

        public static System Create(object obj)
        {
            // Non-native input passes through as a System wrapper, or null if it is neither.
            if (!(obj is Microsoft.Office.Interop.Word.System))
            {
                return obj as System;
            }
            return Create(obj as Microsoft.Office.Interop.Word.System);
        }

        private System(Microsoft.Office.Interop.Word.System obj, WeakKey key)
        {
            this.m_obj = obj;
            this.m_WeakWrapper = new WeakWrapper<System>(key, this);
            // Cached from construction on, so the identity stays stable across Create calls.
            s_Instances.Add(this.m_WeakWrapper);
        }

        ~System()
        {
            // Clears this wrapper's cache entry when it is collected.
            s_Instances.Remove(this.m_WeakWrapper);
        }
        #endregion

        #region IWrapperObject Members

        public object UnderlyingCOMObject
        {
            get
            {
                return this.m_obj;
            }
        }

        #endregion

        #region System Members

        /// <summary>
        /// Returns an Application object that represents the Microsoft Word application.
        /// </summary>
        public Prirevia.Office.Framework.Word.Application Application
        {
            get
            {
                return Prirevia.Office.Word.Application.Create(this.m_obj.Application);
            }
        }

        /// <summary>
        /// Returns information about the computer type. For example, the Macintosh OS X operating system returns MacIntel.
        /// </summary>
        public string ComputerType
        {
            get
            {
                return this.m_obj.ComputerType;
            }
        }

        /// <summary>
        /// Establishes a connection between a Microsoft Word client application and the specified server.
        /// </summary>
        public void Connect(string Path, ref object Drive, ref object Password)
        {
            // Drive and Password go by reference unchanged, so values written back reach the
            // caller.
            this.m_obj.Connect(Path, ref Drive, ref Password);
        }

        /// <summary>
        /// Returns the language version of the operating system that Microsoft Word is running on. For United States English, the return value is 1033.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdCountry Country
        {
            get
            {
                // The native value is read first and then translated to the framework enum; the
                // same pattern is used for CountryRegion below.
                Microsoft.Office.Interop.Word.WdCountry backingValue = this.m_obj.Country;
                return Prirevia.Office.Framework.Word.EnumUtility.Convert_WdCountry(backingValue);
            }
        }

        /// <summary>
        /// Country/region code based on the Control Panel settings.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdCountry CountryRegion
        {
            get
            {
                Microsoft.Office.Interop.Word.WdCountry backingValue = this.m_obj.CountryRegion;
                return Prirevia.Office.Framework.Word.EnumUtility.Convert_WdCountry(backingValue);
            }
        }

        /// <summary>
        /// Returns a 32-bit integer that indicates the application in which this object was created.
        /// </summary>
        public int Creator
        {
            get
            {
                return this.m_obj.Creator;
            }
        }

        /// <summary>
        /// Returns or sets the shape of the mouse pointer. Read/write WdCursorType.
        /// </summary>
        public Prirevia.Office.Framework.Word.WdCursorType Cursor
        {
            get
            {
                Microsoft.Office.Interop.Word.WdCursorType backingValue = this.m_obj.Cursor;
                return Prirevia.Office.Framework.Word.EnumUtility.Convert_WdCursorType(backingValue);
            }
            set
            {
                // The framework value is translated to the native enum before it is assigned, the
                // reverse of the getter.
                Microsoft.Office.Interop.Word.WdCursorType native_prop = Prirevia.Office.Framework.Word.EnumUtility.Convert_WdCursorType(value);
                this.m_obj.Cursor = native_prop;
            }
        }

        /// <summary>
        /// Returns information about the free space (in bytes) available on the hard disk.
        /// </summary>
        public int FreeDiskSpace
        {
            get
            {
                // Returned as a 32-bit int exactly as the native property gives it.
                return this.m_obj.FreeDiskSpace;
            }
        }

        /// <summary>
        /// Returns information about the horizontal resolution of the monitor.
        /// </summary>
        public int HorizontalResolution
        {
            get
            {
                return this.m_obj.HorizontalResolution;
            }
        }

        /// <summary>
        /// Returns the language designation in which the Microsoft Word user interface (UI) is displayed on the computer.
        /// </summary>
        public string LanguageDesignation
        {
            get
            {
                return this.m_obj.LanguageDesignation;
            }
        }

        /// <summary>
        /// Displays Microsoft System Information program.
        /// </summary>
        public void MSInfo()
        {
            this.m_obj.MSInfo();
        }

        /// <summary>
        /// Returns the Macintosh system or computer name.
        /// </summary>
        public string MacintoshName
        {
            get
            {
                return this.m_obj.MacintoshName;
            }
        }

        /// <summary>
        /// True if the computer has an arithmetic coprocessor installed.
        /// </summary>
        public bool MathCoprocessorInstalled
        {
            get
            {
                return this.m_obj.MathCoprocessorInstalled;
            }
        }

        /// <summary>
        /// Gets the type of operating system.
        /// </summary>
        public string OperatingSystem
        {
            get
            {
                return this.m_obj.OperatingSystem;
            }
        }

        /// <summary>
        /// Returns the parent object for the specified object.
        /// </summary>
        public object Parent
        {
            get
            {
                return this.m_obj.Parent;
            }
        }

        /// <summary>
        /// Returns the type of processor used with the current computer.
        /// </summary>
        public string ProcessorType
        {
            get
            {
                return this.m_obj.ProcessorType;
            }
        }

        /// <summary>
        /// True if QuickDraw is installed.
        /// </summary>
        public bool QuickDrawInstalled
        {
            get
            {
                return this.m_obj.QuickDrawInstalled;
            }
        }

        /// <summary>
        /// Returns the version of the current environment.
        /// </summary>
        public string Version
        {
            get
            {
                return this.m_obj.Version;
            }
        }

        /// <summary>
        /// Returns information about the vertical resolution of the monitor.
        /// </summary>
        public int VerticalResolution
        {
            get
            {
                return this.m_obj.VerticalResolution;
            }
        }

        /// <summary>
        /// Returns a string indicating the content of a specified key in a specified system .INI file.
        /// </summary>
        public string get_PrivateProfileString(string FileName, string Section, string Key)
        {
            // Arguments are forwarded unchanged; the paired setter below takes the new value as
            // its last parameter.
            return this.m_obj.get_PrivateProfileString(FileName, Section, Key);
        }

        /// <summary>
        /// Sets the value of a specified key in a specified system .INI file.
        /// </summary>
        public void set_PrivateProfileString(string FileName, string Section, string Key, string prop)
        {
            this.m_obj.set_PrivateProfileString(FileName, Section, Key, prop);
        }

        public string get_ProfileString(string Section, string Key)
        {
            return this.m_obj.get_ProfileString(Section, Key);
        }

        public void set_ProfileString(string Section, string Key, string prop)
        {
            this.m_obj.set_ProfileString(Section, Key, prop);
        }

        #endregion

    }
}
