namespace Prirevia.Office.Word {

/// <summary>
/// Wraps one Word add-in COM object. Create is the only way in, so each COM object maps to at most
/// one live wrapper while that wrapper is alive.
/// </summary>
public class AddIn:
	Prirevia.Office.Framework.IWrapperObject,
	Prirevia.Office.Framework.Word.AddIn
{

	private Microsoft.Office.Interop.Word.AddIn m_obj;
	private Prirevia.Office.Wrappers.WeakWrapper<AddIn> m_WeakWrapper;
	/// <summary>
	/// TypeSafe manner of creating a strongly type wrapper from a COM object
	/// <seealso cref="AddIn(Microsoft.Office.Interop.Word.AddIn,  Prirevia.Office.Wrappers.WeakKey key);"/>
	/// </summary>
	public static AddIn Create(Microsoft.Office.Interop.Word.AddIn obj)
	{
		AddIn inst = null;
		// A null COM object yields a null wrapper rather than an exception.
		if(obj != null)
		{
			Prirevia.Office.Wrappers.WeakKey wkey = new Prirevia.Office.Wrappers.WeakKey(obj);
			// Reuse an existing wrapper for the same COM object so callers never hold two wrappers
			// of one add-in.
			inst = s_Instances.Find(wkey);
			if(inst == null)
			{
				inst = new AddIn(obj, wkey);
			}
		}
		return inst;
	}

	/// <summary>
	/// Converts an object to a AddIn object
	/// </summary>
	public static AddIn Create(object obj)
	{
		if (obj is Microsoft.Office.Interop.Word.AddIn)
		{
			return Create(obj as Microsoft.Office.Interop.Word.AddIn);
		}
		// Anything that is neither the COM type nor already a wrapper gives null, including null
		// input.
		return obj as AddIn;
	}

	///<summary>Use Create to instantiate this class, or use AddIn.Create(Microsoft.Office.Interop.Word.AddIn obj);</summary>
	private AddIn(Microsoft.Office.Interop.Word.AddIn obj, Prirevia.Office.Wrappers.WeakKey key)
	{
		m_obj = obj;
		// The registry holds this wrapper only weakly, so it does not keep the wrapper alive by
		// itself.
		m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<AddIn>(key, this);
		s_Instances.Add(m_WeakWrapper);
	}

	~AddIn()
	{
		// Drops the registry entry once the wrapper is collected, so a later Create builds a fresh
		// wrapper.
		s_Instances.Remove(m_WeakWrapper);
	}

	public object UnderlyingCOMObject
    {
		get
		{
            return m_obj;
		}
	}

	public Prirevia.Office.Framework.Word.Application Application
	{
		get
		{
			// A new Application wrapper is looked up or created on every read.
			return Prirevia.Office.Word.Application.Create(m_obj.Application);
		}
	}

	public bool Autoload
	{
		get
		{
			return m_obj.Autoload;
		}
	}

	public bool Compiled
	{
		get
		{
			return m_obj.Compiled;
		}
	}

	public int Creator
	{
		get
		{
			return m_obj.Creator;
		}
	}

	public void Delete()
	{
		m_obj.Delete();
	}

	public int Index
	{
		get
		{
			return m_obj.Index;
		}
	}

	public bool Installed
	{
		get
		{
			return m_obj.Installed;
		}
		set
		{
			m_obj.Installed = value;
		}
	}

	public string Name
	{
		get
		{
			return m_obj.Name;
		}
	}

	public object Parent
	{
		get
		{
			return m_obj.Parent;
		}
	}

	public string Path
	{
		get
		{
			return m_obj.Path;
		}
	}
	/// <summary>
	/// Used to keep track of existing wrapper objects. This is to prevent creating duplicate wrappers to the same underlying object.
	/// </summary>
	private static Prirevia.Office.Wrappers.WrapperDictionary<AddIn> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<AddIn>();
}
}
