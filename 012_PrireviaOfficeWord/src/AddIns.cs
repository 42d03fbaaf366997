namespace Prirevia.Office.Word {

/// <summary>
/// Wraps Word's add-in list. Enumeration, Add and Unload go straight to the COM collection.
/// </summary>
public class AddIns:
	Prirevia.Office.Framework.IWrapperObject,
	Prirevia.Office.Framework.Word.AddIns
{

	private Microsoft.Office.Interop.Word.AddIns m_obj;
	private Prirevia.Office.Wrappers.WeakWrapper<AddIns> m_WeakWrapper;
	private global::System.Collections.Generic.List<AddIn> m_Enumerable;
	/// <summary>
	/// TypeSafe manner of creating a strongly type wrapper from a COM object
	/// <seealso cref="AddIns(Microsoft.Office.Interop.Word.AddIns,  Prirevia.Office.Wrappers.WeakKey key);"/>
	/// </summary>
	public static AddIns Create(Microsoft.Office.Interop.Word.AddIns obj)
	{
		AddIns inst = null;
		// Null in gives null out, as for the single add-in wrapper.
		if(obj != null)
		{
			Prirevia.Office.Wrappers.WeakKey wkey = new Prirevia.Office.Wrappers.WeakKey(obj);
			// Lookup by weak key keeps one wrapper per COM collection.
			inst = s_Instances.Find(wkey);
			if(inst == null)
			{
				inst = new AddIns(obj, wkey);
			}
		}
		return inst;
	}

	/// <summary>
	/// Converts an object to a AddIns object
	/// </summary>
	public static AddIns Create(object obj)
	{
		if (obj is Microsoft.Office.Interop.Word.AddIns)
		{
			return Create(obj as Microsoft.Office.Interop.Word.AddIns);
		}
		return obj as AddIns;
	}

	///<summary>Use Create to instantiate this class, or use AddIns.Create(Microsoft.Office.Interop.Word.AddIns obj);</summary>
	private AddIns(Microsoft.Office.Interop.Word.AddIns obj, Prirevia.Office.Wrappers.WeakKey key)
	{
		m_obj = obj;
		m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<AddIns>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	~AddIns()
	{
		// Removing the entry on finalization lets the key be wrapped again later.
		s_Instances.Remove(m_WeakWrapper);
	}

	public object UnderlyingCOMObject
    {
		get
		{
            return m_obj;
		}
	}

	public Prirevia.Office.Framework.Word.AddIn Add(
		string FileName,
		ref object Install)
	{
		// The returned add-in goes through AddIn.Create, so it shares any wrapper already held for
		// that COM object.
		return Prirevia.Office.Word.AddIn.Create(m_obj.Add(FileName, ref Install));
	}

	public Prirevia.Office.Framework.Word.Application Application
	{
		get
		{
			return Prirevia.Office.Word.Application.Create(m_obj.Application);
		}
	}

	public int Count
	{
		get
		{
			return m_obj.Count;
		}
	}

	public int Creator
	{
		get
		{
			return m_obj.Creator;
		}
	}

	public Prirevia.Office.Framework.Word.AddIn get_Item(ref object Index)
	{
		return AddIn.Create(m_obj.Item(ref Index));
	}

	 //
	 // Method required for Iterating. (IEnumerable)
	 //
	public global::System.Collections.IEnumerator GetEnumerator()
	{
		// The snapshot is rebuilt on every call, so add-ins added or unloaded after enumeration
		// starts do not show up in that pass. Each call also replaces the list an earlier
		// enumerator came from in this field.
		m_Enumerable = new global::System.Collections.Generic.List<AddIn>();

		foreach (Microsoft.Office.Interop.Word.AddIn item in m_obj)
		{
			// Each item passes through AddIn.Create, so repeated enumerations return the same
			// wrapper objects while they stay alive.
			m_Enumerable.Add(Prirevia.Office.Word.AddIn.Create(item));
		}

		return m_Enumerable.GetEnumerator();
	}

	public object Parent
	{
		get
		{
			return m_obj.Parent;
		}
	}

	public void Unload(bool RemoveFromList)
	{
		m_obj.Unload(RemoveFromList);
	}
	/// <summary>
	/// Used to keep track of existing wrapper objects. This is to prevent creating duplicate wrappers to the same underlying object.
	/// </summary>
	private static Prirevia.Office.Wrappers.WrapperDictionary<AddIns> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<AddIns>();
}
}
