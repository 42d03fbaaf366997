namespace Prirevia.Office.Word {

/// <summary>
/// Wraps a shape's adjustment values, keeping at most one live wrapper per COM object.
/// </summary>
public class Adjustments:
	Prirevia.Office.Framework.IWrapperObject,
	Prirevia.Office.Framework.Word.Adjustments
{

	private Microsoft.Office.Interop.Word.Adjustments m_obj;
	private Prirevia.Office.Wrappers.WeakWrapper<Adjustments> m_WeakWrapper;
	/// <summary>
	/// TypeSafe manner of creating a strongly type wrapper from a COM object
	/// <seealso cref="Adjustments(Microsoft.Office.Interop.Word.Adjustments,  Prirevia.Office.Wrappers.WeakKey key);"/>
	/// </summary>
	public static Adjustments Create(Microsoft.Office.Interop.Word.Adjustments obj)
	{
		Adjustments inst = null;
		// A null COM object returns null, with no registry entry made.
		if(obj != null)
		{
			Prirevia.Office.Wrappers.WeakKey wkey = new Prirevia.Office.Wrappers.WeakKey(obj);
			// Reuse any live wrapper for this COM object before creating one.
			inst = s_Instances.Find(wkey);
			if(inst == null)
			{
				inst = new Adjustments(obj, wkey);
			}
		}
		return inst;
	}

	/// <summary>
	/// Converts an object to a Adjustments object
	/// </summary>
	public static Adjustments Create(object obj)
	{
		if (obj is Microsoft.Office.Interop.Word.Adjustments)
		{
			return Create(obj as Microsoft.Office.Interop.Word.Adjustments);
		}
		// Input that is neither the COM type nor a wrapper returns null.
		return obj as Adjustments;
	}

	///<summary>Use Create to instantiate this class, or use Adjustments.Create(Microsoft.Office.Interop.Word.Adjustments obj);</summary>
	private Adjustments(Microsoft.Office.Interop.Word.Adjustments obj, Prirevia.Office.Wrappers.WeakKey key)
	{
		m_obj = obj;
		m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Adjustments>(key, this);
		// The registry stores only a weak reference, so registering does not extend this wrapper's
		// lifetime.
		s_Instances.Add(m_WeakWrapper);
	}

	~Adjustments()
	{
		// Unregister on collection so the weak key can be wrapped again.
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

	public object Parent
	{
		get
		{
			return m_obj.Parent;
		}
	}

	/// <summary>
	/// Index passes through unchanged to the COM collection, so its range and base are whatever
	/// Word applies. Values read and written are single-precision floats.
	/// </summary>
	public float this [int Index]
	{
		get
		{
			return m_obj[Index];
		}
		set
		{
			m_obj[Index] = value;
		}
	}
	/// <summary>
	/// Used to keep track of existing wrapper objects. This is to prevent creating duplicate wrappers to the same underlying object.
	/// </summary>
	private static Prirevia.Office.Wrappers.WrapperDictionary<Adjustments> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Adjustments>();
}
}
