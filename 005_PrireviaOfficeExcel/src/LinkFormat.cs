namespace Prirevia.Office.Excel
{
	using System.Collections.Generic;
	using System.Diagnostics;
	using Prirevia.Office.Framework;
	using Prirevia.Office.Framework.Core;
	using Prirevia.Office.Framework.Excel;
	using Prirevia.Office.Wrappers;
	using Microsoft.Office.Interop.Excel;

	/// <summary>Contains information about a specified linked object. </summary>
public class LinkFormat : IWrapperObject, Framework.Excel.LinkFormat
{
	#region CreateCachedLinkFormat
	/// <summary>Perform actual work of create</summary>
	public static LinkFormat Create(Microsoft.Office.Interop.Excel.LinkFormat obj)
	{
		// Null input is never cached and always yields null.
		LinkFormat rtnObj = null;
		// The weak-key lookup keeps one LinkFormat wrapper per native object while that wrapper is
		// alive.
		if (obj != null)
		{
			// Define the key
			WeakKey key = new WeakKey(obj);

			// Find existing instance
			rtnObj = s_Instances.Find(key);

			// Not Found in Cache, Create new instance
			if (rtnObj == null)
			{
				// The constructor registers the new instance in the cache.
				rtnObj = new LinkFormat(obj, key);
			}
		}
		return rtnObj;
	}

	///	<summary>CreateObject used by generated code</summary>
	public static LinkFormat Create(object obj)
	{
		// Native link formats use the caching overload. A LinkFormat wrapper passes through
		// unchanged, and other types or null give null.
		return(obj!=null && obj is Microsoft.Office.Interop.Excel.LinkFormat)?Create(obj as Microsoft.Office.Interop.Excel.LinkFormat):obj as LinkFormat;
	}
	#endregion

	/// <summary>Constructor LinkFormat</summary>
	private LinkFormat (Microsoft.Office.Interop.Excel.LinkFormat obj, WeakKey key)
	{
		// Held strongly; every member forwards to it.
		m_obj = obj;

		// Create an instance wrapper with the key
		m_WeakWrapper = new WeakWrapper<LinkFormat>(key, this );

		// Add to the cache
		s_Instances.Add(m_WeakWrapper);
	}

	/// <summary>Destructor for LinkFormat</summary>
	~LinkFormat()
	{
		// Remove the wrapper from the cache
		s_Instances.Remove(m_WeakWrapper);
	}

	#region UnderlyingCOMObject	/// <summary>Used to get the underlying COM object</summary>
	public object UnderlyingCOMObject
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj;
		}
	}
	#endregion

	/// <summary>Private instance of the underlying object</summary>
	private Microsoft.Office.Interop.Excel.LinkFormat m_obj;

	/// <summary>Cache entry of this instance</summary>
	private WeakWrapper<LinkFormat> m_WeakWrapper;


	/// <summary>
	///	Application.Application
	/// </summary>
	public Framework.Excel.Application Application
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// Goes through the Application wrapper's factory rather than returning the raw native
			// application.
			return Prirevia.Office.Excel.Application.Create(m_obj.Application);
					}
	}

	/// <summary>
	///	AutoUpdate
	/// </summary>
	public bool AutoUpdate
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.AutoUpdate;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						// Passed through to the native object with no extra handling.
						m_obj.AutoUpdate=value;
					}
	}

	/// <summary>
	///	Creator.XlCreator
	/// </summary>
	public Framework.Excel.XlCreator Creator
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			// The creator code is cast to the framework enum without validation.
			return (Framework.Excel.XlCreator)m_obj.Creator;
					}
	}

	/// <summary>
	///	Locked
	/// </summary>
	public bool Locked
	{
		[System.Diagnostics.DebuggerStepThrough]
		get
		{
			return m_obj.Locked;
					}
		[System.Diagnostics.DebuggerStepThrough]
		set
		{
						m_obj.Locked=value;
					}
	}

	/// <summary>
	///	Update
	/// </summary>
	public void Update()
	{
				// Runs synchronously on the native object; any failure from the native call
				// reaches the caller unchanged.
				m_obj.Update();
			}


	/// <summary>Stores all the instances of all the objects</summary>
	private static WrapperDictionary<LinkFormat> s_Instances = new WrapperDictionary<LinkFormat>();
}
}
