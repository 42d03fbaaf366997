/*
 * Wraps a Word interop ColorFormat so colour settings can be read and written through the
 * framework interface, with each property and method delegating to the COM object. Wrappers are
 * shared per COM object through the s_Instances registry, which the private constructor fills and
 * the finalizer empties. Office core enums are converted by plain casts in both directions.
 */
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
	public class ColorFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.ColorFormat
	{
		private Microsoft.Office.Interop.Word.ColorFormat m_obj;
		private WeakWrapper<ColorFormat> m_WeakWrapper;
		private static WrapperDictionary<ColorFormat> s_Instances = new WrapperDictionary<ColorFormat>();

		public static ColorFormat Create(Microsoft.Office.Interop.Word.ColorFormat obj)
		{
			ColorFormat inst = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);

				inst = s_Instances.Find(key);

				if (null == inst)
				{
					inst = new ColorFormat(obj, key);
				}
			}

			return inst;
		}

		/// <summary>
		/// A value that is not an interop ColorFormat is returned through 'as ColorFormat',
		/// yielding the same wrapper or null.
		/// </summary>
		public static ColorFormat Create(object obj)
		{
			if (!(obj is Microsoft.Office.Interop.Word.ColorFormat))
			{
				return obj as ColorFormat;
			}

			return Create(obj as Microsoft.Office.Interop.Word.ColorFormat);
		}

		private ColorFormat(Microsoft.Office.Interop.Word.ColorFormat obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<ColorFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
		}

		~ColorFormat()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		#region IColorFormat Members

		public Prirevia.Office.Framework.Word.Application Application
		{
			get { return Prirevia.Office.Word.Application.Create(m_obj.Application); }
		}

		public int Black
		{
			get { return m_obj.Black; }

			set { m_obj.Black = value; }
		}

		public int Creator
		{
			get { return m_obj.Creator; }
		}

		public int Cyan
		{
			get { return m_obj.Cyan; }

			set { m_obj.Cyan = value; }
		}

		public int Magenta
		{
			get { return m_obj.Magenta; }

			set { m_obj.Magenta = value; }
		}

		public string Name
		{
			get { return m_obj.Name; }

			set { m_obj.Name = value; }
		}

		public Prirevia.Office.Framework.Core.MsoTriState OverPrint
		{
			// Casting between the framework and Office core MsoTriState keeps the numeric value,
			// so both enums must number their members alike.
			get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.OverPrint; }

			set { m_obj.OverPrint = (Microsoft.Office.Core.MsoTriState)value; }
		}

		public object Parent
		{
			get { return m_obj.Parent; }
		}

		public int RGB
		{
			get { return m_obj.RGB; }

			set { m_obj.RGB = value; }
		}

		public int SchemeColor
		{
			get { return m_obj.SchemeColor; }

			set { m_obj.SchemeColor = value; }
		}

		public void SetCMYK(int Cyan, int Magenta, int Yellow, int Black)
		{
			// Arguments are passed in cyan, magenta, yellow, black order, matching the interop
			// signature.
			m_obj.SetCMYK(Cyan, Magenta, Yellow, Black);
		}

		public float TintAndShade
		{
			get { return m_obj.TintAndShade; }

			set { m_obj.TintAndShade = value; }
		}

		public Prirevia.Office.Framework.Core.MsoColorType Type
		{
			// Read-only; only the getter is exposed, with the same value-preserving enum cast.
			get { return (Prirevia.Office.Framework.Core.MsoColorType)m_obj.Type; }
		}

		public int Yellow
		{
			get { return m_obj.Yellow; }

			set { m_obj.Yellow = value; }
		}

		/// <summary>
		/// The indexed Ink property is exposed as a get and set method pair, and Index is passed
		/// unchanged to Word.
		/// </summary>
		public float get_Ink(int Index)
		{
			return m_obj.get_Ink(Index);
		}

		public void set_Ink(int Index, float prop)
		{
			m_obj.set_Ink(Index, prop);
		}

		#endregion
	}

}
