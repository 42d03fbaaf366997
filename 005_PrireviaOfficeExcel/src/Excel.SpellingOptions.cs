/*
 * Wraps Excel's interop spelling options behind the framework interface. Create either returns the
 * wrapper cached under the COM object's key or constructs one that registers itself in the static
 * cache, and the finalizer unregisters it. Almost every member is a read-write property that
 * forwards straight to the interop object. The mode properties cast between framework and interop
 * enums by numeric value in both directions.
 */
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	public class SpellingOptions : IWrapperObject, Prirevia.Office.Framework.Excel.SpellingOptions
	{
		#region Static factory methods
		/// <summary>
		/// Null input returns null. A cache hit avoids building a second wrapper for the same key.
		/// </summary>
		public static SpellingOptions Create(Microsoft.Office.Interop.Excel.SpellingOptions obj)                                  
		{
			SpellingOptions result = null;
			if (obj!=null)
			{
				WeakKey k = new WeakKey(obj);
				result = s_Instances.Find(k);
				if (result == null)
				{
					result = new SpellingOptions(obj, k);
				}
			}

			return result;
		}

		public static SpellingOptions Create(object obj)
		{
			// Anything that is not the interop type goes through `as`, so an existing
			// SpellingOptions wrapper passes through and other values, null included, give null.
			if (!(obj is Microsoft.Office.Interop.Excel.SpellingOptions))
			{
				return obj as SpellingOptions;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.SpellingOptions);
		}
		#endregion

		#region Constructors
		// Make the constructor private, so that people use the static factory method
		private SpellingOptions(Microsoft.Office.Interop.Excel.SpellingOptions obj, WeakKey key)
		{
			// Reached only from Create after a cache miss, and the wrapper is registered under the
			// key used for that lookup.
			m_obj = obj;

			// Add the wrapper to the cache
			m_WeakWrapper = new WeakWrapper<SpellingOptions>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~SpellingOptions()
		{
			// Remove the wrapper from the cache
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion

		#region IWrapperObject Members
		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}
		#endregion
		#region Private data members
		/// <summary>
		/// Static, so one cache is shared by every SpellingOptions wrapper in the process.
		/// </summary>
		private static WrapperDictionary<SpellingOptions> s_Instances = new WrapperDictionary<SpellingOptions>();
		private Microsoft.Office.Interop.Excel.SpellingOptions m_obj;
		private WeakWrapper<SpellingOptions> m_WeakWrapper;
		#endregion

		#region ISpellingOptions Members

		public Prirevia.Office.Framework.Excel.XlArabicModes ArabicModes
		{
			// Casts by underlying numeric value on both get and set, so the two XlArabicModes
			// enums must share their values.
			get { return (Prirevia.Office.Framework.Excel.XlArabicModes) (m_obj.ArabicModes); }
			set { m_obj.ArabicModes = (XlArabicModes)(value); }
		}
		public int DictLang
		{
			// The language value is passed through as a plain int, with no mapping or range check
			// in this wrapper.
			get { return m_obj.DictLang; }
			set { m_obj.DictLang = value; }
		}
		public bool GermanPostReform
		{
			get { return m_obj.GermanPostReform; }
			set { m_obj.GermanPostReform = value; }
		}
		public Prirevia.Office.Framework.Excel.XlHebrewModes HebrewModes
		{
			// Same numeric cast rule as ArabicModes: the framework XlHebrewModes must mirror the
			// interop values.
			get { return (Prirevia.Office.Framework.Excel.XlHebrewModes) (m_obj.HebrewModes); }
			set { m_obj.HebrewModes = (XlHebrewModes)(value); }
		}
		public bool IgnoreCaps
		{
			get { return m_obj.IgnoreCaps; }
			set { m_obj.IgnoreCaps = value; }
		}
		public bool IgnoreFileNames
		{
			get { return m_obj.IgnoreFileNames; }
			set { m_obj.IgnoreFileNames = value; }
		}
		public bool IgnoreMixedDigits
		{
			get { return m_obj.IgnoreMixedDigits; }
			set { m_obj.IgnoreMixedDigits = value; }
		}
		public bool KoreanCombineAux
		{
			get { return m_obj.KoreanCombineAux; }
			set { m_obj.KoreanCombineAux = value; }
		}
		public bool KoreanProcessCompound
		{
			get { return m_obj.KoreanProcessCompound; }
			set { m_obj.KoreanProcessCompound = value; }
		}
		public bool KoreanUseAutoChangeList
		{
			get { return m_obj.KoreanUseAutoChangeList; }
			set { m_obj.KoreanUseAutoChangeList = value; }
		}
		public bool SuggestMainOnly
		{
			get { return m_obj.SuggestMainOnly; }
			set { m_obj.SuggestMainOnly = value; }
		}
		public string UserDict
		{
			// The string is forwarded unchanged. Any check on its contents is left to the interop
			// object.
			get { return m_obj.UserDict; }
			set { m_obj.UserDict = value; }
		}
		#endregion
	}
}
