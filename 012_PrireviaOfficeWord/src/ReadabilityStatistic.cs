using Prirevia.Office.Word;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;
using fw = Prirevia.Office.Framework.Word;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Contains readability statistics for a <see cref="fw.Range">Range</see> object. The object model doesn't support creating or deleting statistics.
	/// </summary>
	public class ReadabilityStatistic: IWrapperObject, Prirevia.Office.Framework.Word.ReadabilityStatistic
	{
		/// <summary>
		/// The COM object is held strongly for the wrapper's lifetime; the wrapper never releases
		/// it itself.
		/// </summary>
		private Microsoft.Office.Interop.Word.ReadabilityStatistic m_obj = null;
		private WeakWrapper<ReadabilityStatistic> m_WeakWrapper = null;

		/// <summary>
		/// Returns null for a null argument. Otherwise looks up the wrapper already registered for
		/// this COM object and builds a new one only on a miss, so repeated calls with the same
		/// object yield the same wrapper while it is alive.
		/// </summary>
		public static ReadabilityStatistic Create(Microsoft.Office.Interop.Word.ReadabilityStatistic obj)
		{
			ReadabilityStatistic ret = null;
			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new ReadabilityStatistic(obj, key);
				}
			}
			return ret;
		}

		/// <summary>
		/// Accepts either a raw interop object, which goes through the cached path, or an existing
		/// wrapper, which is returned as is. Any other type, or null, gives null.
		/// </summary>
		public static ReadabilityStatistic Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.Word.ReadabilityStatistic) ? Create((Microsoft.Office.Interop.Word.ReadabilityStatistic)obj) : obj as ReadabilityStatistic;
		}

		private ReadabilityStatistic(Microsoft.Office.Interop.Word.ReadabilityStatistic obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<ReadabilityStatistic>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// The finalizer unregisters this wrapper so the dictionary does not keep entries for
		/// wrappers that have been collected.
		/// </summary>
		~ReadabilityStatistic()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		#region Properties

		/// <summary>
		/// Returns the underlying COM object that the Prirevia.Office wrapper is exposing.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		#endregion

		#region Wrapped Items

		/// <summary>
		/// Returns a <see cref="fw.Application">Application</see> object that represents the Microsoft Word application.
		/// </summary>
		public fw.Application Application
		{
			get
			{
				return Word.Application.Create(m_obj.Application);
			}
		}

		/// <summary>
		/// Returns a 32-bit integer that indicates the application in which the specified object was created.
		/// </summary>
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}

		/// <summary>
		/// Returns the name of the readability statistic, such as "Flesch Index."
		/// </summary>
		public string Name
		{
			get
			{
				return m_obj.Name;
			}
		}

		/// <summary>
		/// Returns the immediate parent of the specified object in the object model hierarchy.
		/// </summary>
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}

		/// <summary>
		/// Returns the statistic value.
		/// </summary>
		public float Value
		{
			get
			{
				return m_obj.Value;
			}
		}
		#endregion

		/// <summary>
		/// Shared by every instance of this type; each wrapper class keeps its own dictionary.
		/// </summary>
		private static WrapperDictionary<ReadabilityStatistic> s_Instances = new WrapperDictionary<ReadabilityStatistic>();
	}
}
