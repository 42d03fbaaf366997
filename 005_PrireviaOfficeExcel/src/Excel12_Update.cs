using System;
using System.Collections.Generic;
using Prirevia.Office.Framework;

namespace Prirevia.Office.Excel
{
	#region ODBCErrors
    /// <summary>
    /// Wrapper for Microsoft.Office.Interop.Excel.ODBCErrors
    /// </summary>
	/// <remarks>Cannot be created</remarks>
	public class ODBCErrors : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.ODBCErrors
	{
		/// <summary>
		/// Creates wrapper for Microsoft.Office.Interop.Excel.ODBCErrors
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static ODBCErrors Create(Microsoft.Office.Interop.Excel.ODBCErrors obj)
		{
			// Returns null for a null input, so callers must be ready for a null wrapper.
			ODBCErrors result = null;
			if (obj != null)
			{
				// The key identifies the wrapped COM object, so every request for the same object
				// finds the same wrapper in the cache instead of building a second one.
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				result = s_Instances.Find(key);
				// A cache miss builds a new wrapper, and its constructor registers it, so the next
				// Create for this object finds it.
				if (result == null)
				{
					result = new ODBCErrors(obj, key);
				}
			}
			return result;
		}

		/// <summary>
		/// Creates wrapper for object
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static ODBCErrors Create(Object obj)
		{
			// Anything that is not the interop type falls through to a plain cast. An existing
			// ODBCErrors wrapper comes back as itself, and null or any other type gives null.
			if (!(obj is Microsoft.Office.Interop.Excel.ODBCErrors))
			{
				return obj as ODBCErrors;
			}
			// The interop overload does the cache lookup, so both entry points share one wrapper
			// per COM object.
			return Create(obj as Microsoft.Office.Interop.Excel.ODBCErrors);
		}

		/// <summary>
		/// Private constructor
		/// </summary>      
		private ODBCErrors(Microsoft.Office.Interop.Excel.ODBCErrors obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			// The weak wrapper holds this instance under the key without keeping it alive, so an
			// unused wrapper can still be collected.
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<ODBCErrors>(key, this);
			// Registration must happen here, because Create only looks the key up and never adds
			// to the cache itself.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~ODBCErrors()
		{
			// Runs on the finalizer thread once the wrapper is collected, and drops its cache
			// entry so a later Create builds a fresh wrapper.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the Com Object being wrapped
		/// </summary>
		public Object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}


		#region Properties
        /// <summary>
        /// Returns Microsoft.Office.Interop.Excel.Application
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Application"/>
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

        /// <summary>
        /// Returns int
        /// Read-only
        /// </summary>
        /// <value>int</value>
		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}

        /// <summary>
        /// Returns XlCreator
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.XlCreator"/>
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

        /// <summary>
        /// Returns ODBCError
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.ODBCError"/>
		public Prirevia.Office.Framework.Excel.ODBCError this[int Index]
		{
			get
			{
				// Each item passes through ODBCError.Create, so repeated indexing of the same
				// error yields the same cached wrapper.
				return ODBCError.Create(m_obj[Index]);
			}
		}
		#endregion

		/// <summary>
		/// Returns an IEnumerator that can be used to iterate through the collection
		/// <para><i>Iterator</i></para>
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// The whole collection is read into a new list before enumeration starts, so the
			// caller iterates a snapshot. Each call replaces the previous list, and an empty
			// collection gives an empty enumerator.
			m_Enumerable = new List<ODBCError>();
			foreach (Microsoft.Office.Interop.Excel.ODBCError item in m_obj)
			{
				// Items are wrapped through the cache, so wrappers seen here match the ones the
				// indexer returns.
				m_Enumerable.Add(ODBCError.Create(item));
			}
			return m_Enumerable.GetEnumerator();
		}
        

		private Microsoft.Office.Interop.Excel.ODBCErrors m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<ODBCErrors> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<ODBCErrors> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<ODBCErrors>();
        /// <summary>
        /// Holds only the list built by the most recent GetEnumerator call.
        /// </summary>
        private List<ODBCError> m_Enumerable;
        
		
	}
	#endregion

	#region OLEDBError
    /// <summary>
    /// Wrapper for Microsoft.Office.Interop.Excel.OLEDBError
    /// </summary>
	/// <remarks>Cannot be created</remarks>
	public class OLEDBError : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.OLEDBError
	{
		/// <summary>
		/// Creates wrapper for Microsoft.Office.Interop.Excel.OLEDBError
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static OLEDBError Create(Microsoft.Office.Interop.Excel.OLEDBError obj)
		{
			OLEDBError result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				// Looks for an existing wrapper first, so each OLEDBError COM object maps to a
				// single wrapper.
				result = s_Instances.Find(key);
				if (result == null)
				{
					result = new OLEDBError(obj, key);
				}
			}
			return result;
		}

		/// <summary>
		/// Creates wrapper for object
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static OLEDBError Create(Object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Excel.OLEDBError))
			{
				// A value that is already a wrapper is returned unchanged, and null or unrelated
				// objects give null.
				return obj as OLEDBError;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.OLEDBError);
		}

		/// <summary>
		/// Private constructor
		/// </summary>      
		private OLEDBError(Microsoft.Office.Interop.Excel.OLEDBError obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			// The wrapper is held weakly, so the cache never keeps this instance alive on its own.
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<OLEDBError>(key, this);
			// Create relies on this registration to find the wrapper later.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~OLEDBError()
		{
			// Removes the cache entry once the wrapper has been collected.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the Com Object being wrapped
		/// </summary>
		public Object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}


		#region Properties
        /// <summary>
        /// Returns Microsoft.Office.Interop.Excel.Application
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Application"/>
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

        /// <summary>
        /// Returns XlCreator
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.XlCreator"/>
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

        /// <summary>
        /// Returns string
        /// Read-only
        /// </summary>
        /// <value>string</value>
		public string ErrorString
		{
			get
			{
				return m_obj.ErrorString;
			}
		}

        /// <summary>
        /// Returns int
        /// Read-only
        /// </summary>
        /// <value>int</value>
		public int Native
		{
			get
			{
				return m_obj.Native;
			}
		}

        /// <summary>
        /// Returns int
        /// Read-only
        /// </summary>
        /// <value>int</value>
		public int Number
		{
			get
			{
				return m_obj.Number;
			}
		}

        /// <summary>
        /// Returns string
        /// Read-only
        /// </summary>
        /// <value>string</value>
		public string SqlState
		{
			get
			{
				return m_obj.SqlState;
			}
		}

        /// <summary>
        /// Returns int
        /// Read-only
        /// </summary>
        /// <value>int</value>
		public int Stage
		{
			get
			{
				return m_obj.Stage;
			}
		}
		#endregion

		private Microsoft.Office.Interop.Excel.OLEDBError m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<OLEDBError> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<OLEDBError> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<OLEDBError>();
        
		
	}
	#endregion

	#region OLEDBErrors
    /// <summary>
    /// Wrapper for Microsoft.Office.Interop.Excel.OLEDBErrors
    /// </summary>
	/// <remarks>Cannot be created</remarks>
	public class OLEDBErrors : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.OLEDBErrors
	{
		/// <summary>
		/// Creates wrapper for Microsoft.Office.Interop.Excel.OLEDBErrors
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static OLEDBErrors Create(Microsoft.Office.Interop.Excel.OLEDBErrors obj)
		{
			OLEDBErrors result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				// Reuses the cached wrapper when this COM object has been wrapped before.
				result = s_Instances.Find(key);
				if (result == null)
				{
					result = new OLEDBErrors(obj, key);
				}
			}
			return result;
		}

		/// <summary>
		/// Creates wrapper for object
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static OLEDBErrors Create(Object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Excel.OLEDBErrors))
			{
				// An existing OLEDBErrors wrapper is passed back as is, and anything else that is
				// not the interop type becomes null.
				return obj as OLEDBErrors;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.OLEDBErrors);
		}

		/// <summary>
		/// Private constructor
		/// </summary>      
		private OLEDBErrors(Microsoft.Office.Interop.Excel.OLEDBErrors obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<OLEDBErrors>(key, this);
			// Registers the new wrapper so later Create calls return it.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~OLEDBErrors()
		{
			// Drops the cache entry when the wrapper is finalized.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the Com Object being wrapped
		/// </summary>
		public Object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}


		#region Properties
        /// <summary>
        /// Returns Microsoft.Office.Interop.Excel.Application
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Application"/>
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

        /// <summary>
        /// Returns int
        /// Read-only
        /// </summary>
        /// <value>int</value>
		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}

        /// <summary>
        /// Returns XlCreator
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.XlCreator"/>
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

        /// <summary>
        /// Returns OLEDBError
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.OLEDBError"/>
		public Prirevia.Office.Framework.Excel.OLEDBError this[int Index]
		{
			get
			{
				// Wraps the indexed error through the cache, and a null item gives null.
				return OLEDBError.Create(m_obj[Index]);
			}
		}
		#endregion

		/// <summary>
		/// Returns an IEnumerator that can be used to iterate through the collection
		/// <para><i>Iterator</i></para>
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Takes a full snapshot of the collection before iteration, replacing any list from an
			// earlier call.
			m_Enumerable = new List<OLEDBError>();
			foreach (Microsoft.Office.Interop.Excel.OLEDBError item in m_obj)
			{
				m_Enumerable.Add(OLEDBError.Create(item));
			}
			return m_Enumerable.GetEnumerator();
		}
        

		private Microsoft.Office.Interop.Excel.OLEDBErrors m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<OLEDBErrors> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<OLEDBErrors> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<OLEDBErrors>();
        private List<OLEDBError> m_Enumerable;
        
		
	}
	#endregion

	#region OLEFormat
    /// <summary>
    /// Wrapper for Microsoft.Office.Interop.Excel.OLEFormat
    /// </summary>
	/// <remarks>Cannot be created</remarks>
	public class OLEFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.OLEFormat
	{
		/// <summary>
		/// Creates wrapper for Microsoft.Office.Interop.Excel.OLEFormat
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static OLEFormat Create(Microsoft.Office.Interop.Excel.OLEFormat obj)
		{
			OLEFormat result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				// One wrapper per OLEFormat COM object is kept by looking it up before
				// constructing.
				result = s_Instances.Find(key);
				if (result == null)
				{
					result = new OLEFormat(obj, key);
				}
			}
			return result;
		}

		/// <summary>
		/// Creates wrapper for object
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static OLEFormat Create(Object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Excel.OLEFormat))
			{
				// Wrappers are passed back unchanged, and other non-interop inputs give null.
				return obj as OLEFormat;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.OLEFormat);
		}

		/// <summary>
		/// Private constructor
		/// </summary>      
		private OLEFormat(Microsoft.Office.Interop.Excel.OLEFormat obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<OLEFormat>(key, this);
			// Create depends on this registration to find the wrapper later.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~OLEFormat()
		{
			// Removes the cache entry after collection, so the next Create makes a new wrapper.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the Com Object being wrapped
		/// </summary>
		public Object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}


		#region Properties
        /// <summary>
        /// Returns Microsoft.Office.Interop.Excel.Application
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Application"/>
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

        /// <summary>
        /// Returns XlCreator
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.XlCreator"/>
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

        /// <summary>
        /// Returns Object
        /// Read-only
        /// </summary>
        /// <value>Object</value>
		public Object Object
		{
			get
			{
				// Returns the object the COM member exposes without wrapping it, unlike
				// Application, which is wrapped.
				return m_obj.Object;
			}
		}

        /// <summary>
        /// Returns string
        /// Read-only
        /// </summary>
        /// <value>string</value>
		public string progID
		{
			get
			{
				return m_obj.progID;
			}
		}
		#endregion

		/// <summary>
		/// 0
		/// </summary>
		public void Activate()
		{
			m_obj.Activate();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void Verb(Object Verb)
		{
			// The verb argument goes straight to the COM call unchanged.
			m_obj.Verb(Verb);
		}
        

		private Microsoft.Office.Interop.Excel.OLEFormat m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<OLEFormat> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<OLEFormat> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<OLEFormat>();
        
		
	}
	#endregion

	#region OLEObject
    /// <summary>
    /// Wrapper for Microsoft.Office.Interop.Excel.OLEObject
    /// </summary>
	/// <remarks>Cannot be created</remarks>
	public class OLEObject : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.OLEObject
	{
		/// <summary>
		/// Creates wrapper for Microsoft.Office.Interop.Excel.OLEObject
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static OLEObject Create(Microsoft.Office.Interop.Excel.OLEObject obj)
		{
			OLEObject result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				// Returns the existing wrapper for this OLEObject when one is cached.
				result = s_Instances.Find(key);
				if (result == null)
				{
					result = new OLEObject(obj, key);
				}
			}
			return result;
		}

		/// <summary>
		/// Creates wrapper for object
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static OLEObject Create(Object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Excel.OLEObject))
			{
				// A wrapper input comes back as itself, and null or other types give null.
				return obj as OLEObject;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.OLEObject);
		}

		/// <summary>
		/// Private constructor
		/// </summary>      
		private OLEObject(Microsoft.Office.Interop.Excel.OLEObject obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<OLEObject>(key, this);
			// Registration makes this the single wrapper that Create will return for the key.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~OLEObject()
		{
			// Clears the cache entry once the wrapper has been finalized.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the Com Object being wrapped
		/// </summary>
		public Object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}


		#region Properties
        /// <summary>
        /// Gets or sets string
        /// Read\Write
        /// </summary>
        /// <value>string</value>
		public string AltHTML
		{
			get
			{
				return m_obj.AltHTML;
			}
			set
			{
				m_obj.AltHTML = value;
			}
		}

        /// <summary>
        /// Returns Microsoft.Office.Interop.Excel.Application
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Application"/>
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool AutoLoad
		{
			get
			{
				return m_obj.AutoLoad;
			}
			set
			{
				m_obj.AutoLoad = value;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool AutoUpdate
		{
			get
			{
				return m_obj.AutoUpdate;
			}
			set
			{
				m_obj.AutoUpdate = value;
			}
		}

        /// <summary>
        /// Returns Border
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Border"/>
		public Prirevia.Office.Framework.Excel.Border Border
		{
			get
			{
				// The Border result is wrapped through its own Create, so it also gets a single
				// cached wrapper.
				return Prirevia.Office.Excel.Border.Create(m_obj.Border);
			}
		}

        /// <summary>
        /// Returns Range
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Range"/>
		public Prirevia.Office.Framework.Excel.Range BottomRightCell
		{
			get
			{
				// The cell range is wrapped through Range.Create rather than returned raw.
				return Range.Create(m_obj.BottomRightCell);
			}
		}

        /// <summary>
        /// Returns XlCreator
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.XlCreator"/>
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool Enabled
		{
			get
			{
				return m_obj.Enabled;
			}
			set
			{
				m_obj.Enabled = value;
			}
		}

        /// <summary>
        /// Gets or sets double
        /// Read\Write
        /// </summary>
        /// <value>double</value>
		public double Height
		{
			get
			{
				return m_obj.Height;
			}
			set
			{
				m_obj.Height = value;
			}
		}

        /// <summary>
        /// Returns int
        /// Read-only
        /// </summary>
        /// <value>int</value>
		public int Index
		{
			get
			{
				return m_obj.Index;
			}
		}

        /// <summary>
        /// Returns Interior
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Interior"/>
		public Prirevia.Office.Framework.Excel.Interior Interior
		{
			get
			{
				return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
			}
		}

        /// <summary>
        /// Gets or sets double
        /// Read\Write
        /// </summary>
        /// <value>double</value>
		public double Left
		{
			get
			{
				return m_obj.Left;
			}
			set
			{
				m_obj.Left = value;
			}
		}

        /// <summary>
        /// Gets or sets string
        /// Read\Write
        /// </summary>
        /// <value>string</value>
		public string LinkedCell
		{
			get
			{
				return m_obj.LinkedCell;
			}
			set
			{
				m_obj.LinkedCell = value;
			}
		}

        /// <summary>
        /// Gets or sets string
        /// Read\Write
        /// </summary>
        /// <value>string</value>
		public string ListFillRange
		{
			get
			{
				return m_obj.ListFillRange;
			}
			set
			{
				m_obj.ListFillRange = value;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool Locked
		{
			get
			{
				return m_obj.Locked;
			}
			set
			{
				m_obj.Locked = value;
			}
		}

        /// <summary>
        /// Gets or sets string
        /// Read\Write
        /// </summary>
        /// <value>string</value>
		public string Name
		{
			get
			{
				return m_obj.Name;
			}
			set
			{
				m_obj.Name = value;
			}
		}

        /// <summary>
        /// Returns Variant
        /// Read-only
        /// </summary>
        /// <value>Variant</value>
		public Object OLEType
		{
			get
			{
				return m_obj.OLEType;
			}
		}

        /// <summary>
        /// Returns Object
        /// Read-only
        /// </summary>
        /// <value>Object</value>
		public Object Object
		{
			get
			{
				// Returns the object the COM member exposes without wrapping it.
				return m_obj.Object;
			}
		}

        /// <summary>
        /// Gets or sets string
        /// Read\Write
        /// </summary>
        /// <value>string</value>
		public string OnAction
		{
			get
			{
				return m_obj.OnAction;
			}
			set
			{
				m_obj.OnAction = value;
			}
		}

        /// <summary>
        /// Gets or sets Variant
        /// Read\Write
        /// </summary>
        /// <value>Variant</value>
		public Object Placement
		{
			get
			{
				return m_obj.Placement;
			}
			set
			{
				m_obj.Placement = value;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool PrintObject
		{
			get
			{
				return m_obj.PrintObject;
			}
			set
			{
				m_obj.PrintObject = value;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool Shadow
		{
			get
			{
				return m_obj.Shadow;
			}
			set
			{
				m_obj.Shadow = value;
			}
		}

        /// <summary>
        /// Returns ShapeRange
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.ShapeRange"/>
		public Prirevia.Office.Framework.Excel.ShapeRange ShapeRange
		{
			get
			{
				return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
			}
		}

        /// <summary>
        /// Gets or sets string
        /// Read\Write
        /// </summary>
        /// <value>string</value>
		public string SourceName
		{
			get
			{
				return m_obj.SourceName;
			}
			set
			{
				m_obj.SourceName = value;
			}
		}

        /// <summary>
        /// Gets or sets double
        /// Read\Write
        /// </summary>
        /// <value>double</value>
		public double Top
		{
			get
			{
				return m_obj.Top;
			}
			set
			{
				m_obj.Top = value;
			}
		}

        /// <summary>
        /// Returns Range
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Range"/>
		public Prirevia.Office.Framework.Excel.Range TopLeftCell
		{
			get
			{
				return Range.Create(m_obj.TopLeftCell);
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool Visible
		{
			get
			{
				return m_obj.Visible;
			}
			set
			{
				m_obj.Visible = value;
			}
		}

        /// <summary>
        /// Gets or sets double
        /// Read\Write
        /// </summary>
        /// <value>double</value>
		public double Width
		{
			get
			{
				return m_obj.Width;
			}
			set
			{
				m_obj.Width = value;
			}
		}

        /// <summary>
        /// Returns int
        /// Read-only
        /// </summary>
        /// <value>int</value>
		public int ZOrder
		{
			get
			{
				return m_obj.ZOrder;
			}
		}

        /// <summary>
        /// Returns string
        /// Read-only
        /// </summary>
        /// <value>string</value>
		public string progID
		{
			get
			{
				return m_obj.progID;
			}
		}
		#endregion

		/// <summary>
		/// 0
		/// </summary>
		public Object Activate()
		{
			return m_obj.Activate();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object BringToFront()
		{
			return m_obj.BringToFront();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Copy()
		{
			return m_obj.Copy();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
		{
			// The call is made through the _OLEObject interface, and the enum arguments are passed
			// through unchanged.
			return ((Microsoft.Office.Interop.Excel._OLEObject)m_obj).CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Cut()
		{
			return m_obj.Cut();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Delete()
		{
			return m_obj.Delete();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Duplicate()
		{
			return m_obj.Duplicate();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Select(Object Replace)
		{
			// Also dispatched through the _OLEObject interface, with the Replace argument passed
			// unchanged.
			return ((Microsoft.Office.Interop.Excel._OLEObject)m_obj).Select(Replace);
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object SendToBack()
		{
			return m_obj.SendToBack();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Update()
		{
			return m_obj.Update();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Verb(Prirevia.Office.Framework.Excel.XlOLEVerb Verb)
		{
			// Dispatched through the _OLEObject interface, with the verb value passed unchanged.
			return ((Microsoft.Office.Interop.Excel._OLEObject)m_obj).Verb((Microsoft.Office.Interop.Excel.XlOLEVerb)Verb);
		}
        

		private Microsoft.Office.Interop.Excel.OLEObject m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<OLEObject> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<OLEObject> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<OLEObject>();
        
		
	}
	#endregion

	#region OLEObjectEvents
    /// <summary>
    /// Wrapper for Microsoft.Office.Interop.Excel.OLEObjectEvents
    /// </summary>
	/// <remarks>Cannot be created</remarks>
	public class OLEObjectEvents : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.OLEObjectEvents
	{
		/// <summary>
		/// Creates wrapper for Microsoft.Office.Interop.Excel.OLEObjectEvents
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static OLEObjectEvents Create(Microsoft.Office.Interop.Excel.OLEObjectEvents obj)
		{
			OLEObjectEvents result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				// One wrapper per OLEObjectEvents COM object comes from this cache lookup.
				result = s_Instances.Find(key);
				if (result == null)
				{
					result = new OLEObjectEvents(obj, key);
				}
			}
			return result;
		}

		/// <summary>
		/// Creates wrapper for object
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static OLEObjectEvents Create(Object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Excel.OLEObjectEvents))
			{
				// Existing wrappers are returned unchanged, and null or unrelated objects give
				// null.
				return obj as OLEObjectEvents;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.OLEObjectEvents);
		}

		/// <summary>
		/// Private constructor
		/// </summary>      
		private OLEObjectEvents(Microsoft.Office.Interop.Excel.OLEObjectEvents obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<OLEObjectEvents>(key, this);
			// Registers the wrapper so Create can find it again.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~OLEObjectEvents()
		{
			// Drops the cache entry when the wrapper is collected.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the Com Object being wrapped
		/// </summary>
		public Object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}


		#region Methods
		/// <summary>
		/// 0
		/// </summary>
		public void GotFocus()
		{
			m_obj.GotFocus();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void LostFocus()
		{
			m_obj.LostFocus();
		}
		#endregion

		private Microsoft.Office.Interop.Excel.OLEObjectEvents m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<OLEObjectEvents> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<OLEObjectEvents> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<OLEObjectEvents>();
	}
	#endregion

	#region OLEObjects
    /// <summary>
    /// Wrapper for Microsoft.Office.Interop.Excel.OLEObjects
    /// </summary>
	/// <remarks>Cannot be created</remarks>
	public class OLEObjects : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.OLEObjects
	{
		/// <summary>
		/// Creates wrapper for Microsoft.Office.Interop.Excel.OLEObjects
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static OLEObjects Create(Microsoft.Office.Interop.Excel.OLEObjects obj)
		{
			OLEObjects result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				// Reuses the cached wrapper for this OLEObjects collection when one exists.
				result = s_Instances.Find(key);
				if (result == null)
				{
					result = new OLEObjects(obj, key);
				}
			}
			return result;
		}

		/// <summary>
		/// Creates wrapper for object
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static OLEObjects Create(Object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Excel.OLEObjects))
			{
				// A wrapper input is returned as itself, and anything else that is not the interop
				// type gives null.
				return obj as OLEObjects;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.OLEObjects);
		}

		/// <summary>
		/// Private constructor
		/// </summary>      
		private OLEObjects(Microsoft.Office.Interop.Excel.OLEObjects obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<OLEObjects>(key, this);
			// Registration is what lets Create return this same wrapper later.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~OLEObjects()
		{
			// Clears the cache entry on finalization.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the Com Object being wrapped
		/// </summary>
		public Object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}


		#region Properties
        /// <summary>
        /// Returns Microsoft.Office.Interop.Excel.Application
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Application"/>
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool AutoLoad
		{
			get
			{
				return m_obj.AutoLoad;
			}
			set
			{
				m_obj.AutoLoad = value;
			}
		}

        /// <summary>
        /// Returns Border
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Border"/>
		public Prirevia.Office.Framework.Excel.Border Border
		{
			get
			{
				return Prirevia.Office.Excel.Border.Create(m_obj.Border);
			}
		}

        /// <summary>
        /// Returns int
        /// Read-only
        /// </summary>
        /// <value>int</value>
		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}

        /// <summary>
        /// Returns XlCreator
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.XlCreator"/>
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool Enabled
		{
			get
			{
				return m_obj.Enabled;
			}
			set
			{
				m_obj.Enabled = value;
			}
		}

        /// <summary>
        /// Gets or sets double
        /// Read\Write
        /// </summary>
        /// <value>double</value>
		public double Height
		{
			get
			{
				return m_obj.Height;
			}
			set
			{
				m_obj.Height = value;
			}
		}

        /// <summary>
        /// Returns Interior
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Interior"/>
		public Prirevia.Office.Framework.Excel.Interior Interior
		{
			get
			{
				return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
			}
		}

        /// <summary>
        /// Gets or sets double
        /// Read\Write
        /// </summary>
        /// <value>double</value>
		public double Left
		{
			get
			{
				return m_obj.Left;
			}
			set
			{
				m_obj.Left = value;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool Locked
		{
			get
			{
				return m_obj.Locked;
			}
			set
			{
				m_obj.Locked = value;
			}
		}

        /// <summary>
        /// Gets or sets string
        /// Read\Write
        /// </summary>
        /// <value>string</value>
		public string OnAction
		{
			get
			{
				return m_obj.OnAction;
			}
			set
			{
				m_obj.OnAction = value;
			}
		}

        /// <summary>
        /// Gets or sets Variant
        /// Read\Write
        /// </summary>
        /// <value>Variant</value>
		public Object Placement
		{
			get
			{
				return m_obj.Placement;
			}
			set
			{
				m_obj.Placement = value;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool PrintObject
		{
			get
			{
				return m_obj.PrintObject;
			}
			set
			{
				m_obj.PrintObject = value;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool Shadow
		{
			get
			{
				return m_obj.Shadow;
			}
			set
			{
				m_obj.Shadow = value;
			}
		}

        /// <summary>
        /// Returns ShapeRange
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.ShapeRange"/>
		public Prirevia.Office.Framework.Excel.ShapeRange ShapeRange
		{
			get
			{
				return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
			}
		}

        /// <summary>
        /// Gets or sets string
        /// Read\Write
        /// </summary>
        /// <value>string</value>
		public string SourceName
		{
			get
			{
				return m_obj.SourceName;
			}
			set
			{
				m_obj.SourceName = value;
			}
		}

        /// <summary>
        /// Gets or sets double
        /// Read\Write
        /// </summary>
        /// <value>double</value>
		public double Top
		{
			get
			{
				return m_obj.Top;
			}
			set
			{
				m_obj.Top = value;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool Visible
		{
			get
			{
				return m_obj.Visible;
			}
			set
			{
				m_obj.Visible = value;
			}
		}

        /// <summary>
        /// Gets or sets double
        /// Read\Write
        /// </summary>
        /// <value>double</value>
		public double Width
		{
			get
			{
				return m_obj.Width;
			}
			set
			{
				m_obj.Width = value;
			}
		}

        /// <summary>
        /// Returns int
        /// Read-only
        /// </summary>
        /// <value>int</value>
		public int ZOrder
		{
			get
			{
				return m_obj.ZOrder;
			}
		}
		#endregion

		/// <summary>
		/// Returns an IEnumerator that can be used to iterate through the collection
		/// <para><i>Iterator</i></para>
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
		{
			// The full collection is copied into a new list first, so the enumeration does not see
			// objects added or removed while iterating.
			m_Enumerable = new List<OLEObject>();
			foreach (Microsoft.Office.Interop.Excel.OLEObject item in m_obj)
			{
				// Items go through OLEObject.Create, so they share wrappers with Add and any other
				// path that wraps the same object.
				m_Enumerable.Add(OLEObject.Create(item));
			}
			return m_Enumerable.GetEnumerator();
		}
        

		/// <summary>
		/// Returns OLEObject
		/// </summary>
		public Prirevia.Office.Framework.Excel.OLEObject Add(Object ClassType, Object Filename, Object Link, Object DisplayAsIcon, Object IconFileName, Object IconIndex, Object IconLabel, Object Left, Object Top, Object Width, Object Height)
		{
			// All arguments pass straight through to the COM Add, and the new object is wrapped
			// through the cache.
			return OLEObject.Create(m_obj.Add(ClassType, Filename, Link, DisplayAsIcon, IconFileName, IconIndex, IconLabel, Left, Top, Width, Height));
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object BringToFront()
		{
			return m_obj.BringToFront();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Copy()
		{
			return m_obj.Copy();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
		{
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Cut()
		{
			return m_obj.Cut();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Delete()
		{
			return m_obj.Delete();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Duplicate()
		{
			return m_obj.Duplicate();
		}

		/// <summary>
		/// Returns GroupObject
		/// </summary>
		public Prirevia.Office.Framework.Excel.GroupObject Group()
		{
			// The group result is wrapped through GroupObject.Create.
			return GroupObject.Create(m_obj.Group());
		}

		/// <summary>
		/// Returns Object
		/// </summary>
		public Object Item(Object Index)
		{
			// Returns the COM item exactly as received, without wrapping it.
			return m_obj.Item(Index);
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Select(Object Replace)
		{
			return m_obj.Select(Replace);
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object SendToBack()
		{
			return m_obj.SendToBack();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void _Dummy12()
		{
			m_obj._Dummy12();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void _Dummy15()
		{
			m_obj._Dummy15();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void _Dummy22()
		{
			m_obj._Dummy22();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void _Dummy3()
		{
			m_obj._Dummy3();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void _Dummy30()
		{
			m_obj._Dummy30();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void _Dummy32()
		{
			m_obj._Dummy32();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void _Dummy33()
		{
			m_obj._Dummy33();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void _Dummy34()
		{
			m_obj._Dummy34();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void _Dummy36()
		{
			m_obj._Dummy36();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void _Dummy37()
		{
			m_obj._Dummy37();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void _Dummy38()
		{
			m_obj._Dummy38();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void _Dummy39()
		{
			m_obj._Dummy39();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void _Dummy40()
		{
			m_obj._Dummy40();
		}

		/// <summary>
		/// 0
		/// </summary>
		public void _Dummy41()
		{
			m_obj._Dummy41();
		}
        

		private Microsoft.Office.Interop.Excel.OLEObjects m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<OLEObjects> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<OLEObjects> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<OLEObjects>();
        private List<OLEObject> m_Enumerable;
        
	}
	#endregion

	#region OptionButton
    /// <summary>
    /// Wrapper for Microsoft.Office.Interop.Excel.OptionButton
    /// </summary>
	/// <remarks>Cannot be created</remarks>
	public class OptionButton : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.OptionButton
	{
		/// <summary>
		/// Creates wrapper for Microsoft.Office.Interop.Excel.OptionButton
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static OptionButton Create(Microsoft.Office.Interop.Excel.OptionButton obj)
		{
			OptionButton result = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				// Returns the existing wrapper when this OptionButton has been wrapped before.
				result = s_Instances.Find(key);
				if (result == null)
				{
					result = new OptionButton(obj, key);
				}
			}
			return result;
		}

		/// <summary>
		/// Creates wrapper for object
		/// </summary>
		/// <param name="obj">The object to wrap</param>
		/// <returns>The wrapper for obj</returns>
		public static OptionButton Create(Object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Excel.OptionButton))
			{
				// A wrapper input comes back unchanged, and null or other types give null.
				return obj as OptionButton;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.OptionButton);
		}

		/// <summary>
		/// Private constructor
		/// </summary>      
		private OptionButton(Microsoft.Office.Interop.Excel.OptionButton obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<OptionButton>(key, this);
			// Create only finds wrappers that were registered here.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~OptionButton()
		{
			// Removes the cache entry after the wrapper is collected.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Returns the Com Object being wrapped
		/// </summary>
		public Object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}


		#region Properties
        /// <summary>
        /// Gets or sets Variant
        /// Read\Write
        /// </summary>
        /// <value>Variant</value>
		public Object Accelerator
		{
			get
			{
				return m_obj.Accelerator;
			}
			set
			{
				m_obj.Accelerator = value;
			}
		}

        /// <summary>
        /// Returns Microsoft.Office.Interop.Excel.Application
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Application"/>
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

        /// <summary>
        /// Returns Border
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Border"/>
		public Prirevia.Office.Framework.Excel.Border Border
		{
			get
			{
				return Prirevia.Office.Excel.Border.Create(m_obj.Border);
			}
		}

        /// <summary>
        /// Returns Range
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Range"/>
		public Prirevia.Office.Framework.Excel.Range BottomRightCell
		{
			get
			{
				return Range.Create(m_obj.BottomRightCell);
			}
		}

        /// <summary>
        /// Gets or sets string
        /// Read\Write
        /// </summary>
        /// <value>string</value>
		public string Caption
		{
			get
			{
				return m_obj.Caption;
			}
			set
			{
				m_obj.Caption = value;
			}
		}

        /// <summary>
        /// Returns XlCreator
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.XlCreator"/>
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get
			{
				return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool Display3DShading
		{
			get
			{
				return m_obj.Display3DShading;
			}
			set
			{
				m_obj.Display3DShading = value;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool Enabled
		{
			get
			{
				return m_obj.Enabled;
			}
			set
			{
				m_obj.Enabled = value;
			}
		}

        /// <summary>
        /// Returns GroupBox
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.GroupBox"/>
		public Prirevia.Office.Framework.Excel.GroupBox GroupBox
		{
			get
			{
				// The group box is wrapped through its own cached Create.
				return Prirevia.Office.Excel.GroupBox.Create(m_obj.GroupBox);
			}
		}

        /// <summary>
        /// Gets or sets double
        /// Read\Write
        /// </summary>
        /// <value>double</value>
		public double Height
		{
			get
			{
				return m_obj.Height;
			}
			set
			{
				m_obj.Height = value;
			}
		}

        /// <summary>
        /// Returns int
        /// Read-only
        /// </summary>
        /// <value>int</value>
		public int Index
		{
			get
			{
				return m_obj.Index;
			}
		}

        /// <summary>
        /// Returns Interior
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Interior"/>
		public Prirevia.Office.Framework.Excel.Interior Interior
		{
			get
			{
				return Prirevia.Office.Excel.Interior.Create(m_obj.Interior);
			}
		}

        /// <summary>
        /// Gets or sets double
        /// Read\Write
        /// </summary>
        /// <value>double</value>
		public double Left
		{
			get
			{
				return m_obj.Left;
			}
			set
			{
				m_obj.Left = value;
			}
		}

        /// <summary>
        /// Gets or sets string
        /// Read\Write
        /// </summary>
        /// <value>string</value>
		public string LinkedCell
		{
			get
			{
				return m_obj.LinkedCell;
			}
			set
			{
				m_obj.LinkedCell = value;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool Locked
		{
			get
			{
				return m_obj.Locked;
			}
			set
			{
				m_obj.Locked = value;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool LockedText
		{
			get
			{
				return m_obj.LockedText;
			}
			set
			{
				m_obj.LockedText = value;
			}
		}

        /// <summary>
        /// Gets or sets string
        /// Read\Write
        /// </summary>
        /// <value>string</value>
		public string Name
		{
			get
			{
				return m_obj.Name;
			}
			set
			{
				m_obj.Name = value;
			}
		}

        /// <summary>
        /// Gets or sets string
        /// Read\Write
        /// </summary>
        /// <value>string</value>
		public string OnAction
		{
			get
			{
				return m_obj.OnAction;
			}
			set
			{
				m_obj.OnAction = value;
			}
		}

        /// <summary>
        /// Gets or sets Variant
        /// Read\Write
        /// </summary>
        /// <value>Variant</value>
		public Object PhoneticAccelerator
		{
			get
			{
				return m_obj.PhoneticAccelerator;
			}
			set
			{
				m_obj.PhoneticAccelerator = value;
			}
		}

        /// <summary>
        /// Gets or sets Variant
        /// Read\Write
        /// </summary>
        /// <value>Variant</value>
		public Object Placement
		{
			get
			{
				return m_obj.Placement;
			}
			set
			{
				m_obj.Placement = value;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool PrintObject
		{
			get
			{
				return m_obj.PrintObject;
			}
			set
			{
				m_obj.PrintObject = value;
			}
		}

        /// <summary>
        /// Returns ShapeRange
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.ShapeRange"/>
		public Prirevia.Office.Framework.Excel.ShapeRange ShapeRange
		{
			get
			{
				return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange);
			}
		}

        /// <summary>
        /// Gets or sets string
        /// Read\Write
        /// </summary>
        /// <value>string</value>
		public string Text
		{
			get
			{
				return m_obj.Text;
			}
			set
			{
				m_obj.Text = value;
			}
		}

        /// <summary>
        /// Gets or sets double
        /// Read\Write
        /// </summary>
        /// <value>double</value>
		public double Top
		{
			get
			{
				return m_obj.Top;
			}
			set
			{
				m_obj.Top = value;
			}
		}

        /// <summary>
        /// Returns Range
        /// Read-only
        /// </summary>
        /// <value cref="Prirevia.Office.Framework.Excel.Range"/>
		public Prirevia.Office.Framework.Excel.Range TopLeftCell
		{
			get
			{
				return Range.Create(m_obj.TopLeftCell);
			}
		}

        /// <summary>
        /// Gets or sets Variant
        /// Read\Write
        /// </summary>
        /// <value>Variant</value>
		public Object Value
		{
			get
			{
				return m_obj.Value;
			}
			set
			{
				m_obj.Value = value;
			}
		}

        /// <summary>
        /// Gets or sets bool
        /// Read\Write
        /// </summary>
        /// <value>bool</value>
		public bool Visible
		{
			get
			{
				return m_obj.Visible;
			}
			set
			{
				m_obj.Visible = value;
			}
		}

        /// <summary>
        /// Gets or sets double
        /// Read\Write
        /// </summary>
        /// <value>double</value>
		public double Width
		{
			get
			{
				return m_obj.Width;
			}
			set
			{
				m_obj.Width = value;
			}
		}

        /// <summary>
        /// Returns int
        /// Read-only
        /// </summary>
        /// <value>int</value>
		public int ZOrder
		{
			get
			{
				return m_obj.ZOrder;
			}
		}

        /// <summary>
        /// Gets or sets int
        /// Read\Write
        /// </summary>
        /// <value>int</value>
		public int _Default
		{
			get
			{
				return m_obj._Default;
			}
			set
			{
				m_obj._Default = value;
			}
		}
		#endregion

		/// <summary>
		/// 0
		/// </summary>
		public Object CheckSpelling(Object CustomDictionary, Object IgnoreUppercase, Object AlwaysSuggest, Object SpellLang)
		{
			// All four optional arguments are passed through to the COM call unchanged.
			return m_obj.CheckSpelling(CustomDictionary, IgnoreUppercase, AlwaysSuggest, SpellLang);
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object BringToFront()
		{
			return m_obj.BringToFront();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Delete()
		{
			return m_obj.Delete();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Copy()
		{
			return m_obj.Copy();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
		{
			return m_obj.CopyPicture((Microsoft.Office.Interop.Excel.XlPictureAppearance)Appearance, (Microsoft.Office.Interop.Excel.XlCopyPictureFormat)Format);
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Cut()
		{
			return m_obj.Cut();
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Duplicate()
		{
			return m_obj.Duplicate();
		}

		/// <summary>
		/// Returns Characters
		/// </summary>
		public Prirevia.Office.Framework.Excel.Characters get_Characters(Object Start, Object Length)
		{
			// Start and Length go to the COM accessor as given, and the result is wrapped through
			// Characters.Create.
			return Characters.Create(m_obj.get_Characters(Start, Length));
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object Select(Object Replace)
		{
			return m_obj.Select(Replace);
		}

		/// <summary>
		/// 0
		/// </summary>
		public Object SendToBack()
		{
			return m_obj.SendToBack();
		}

		private Microsoft.Office.Interop.Excel.OptionButton m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<OptionButton> m_WeakWrapper;
		private static Prirevia.Office.Wrappers.WrapperDictionary<OptionButton> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<OptionButton>();
	}
	#endregion
}
