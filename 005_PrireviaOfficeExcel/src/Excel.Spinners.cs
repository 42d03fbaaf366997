/*
 * Wraps Excel's interop collection of spinners, which exposes both collection members and
 * group-wide versions of the spinner properties. Create reuses the wrapper cached under the COM
 * object's key or builds and registers a new one, and the finalizer unregisters it. Add, Group,
 * ShapeRange and enumeration return framework wrappers through the matching Create methods. Item,
 * the action methods and the properties return or accept interop values unchanged, apart from
 * casts for enums.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Framework;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	public class Spinners : IWrapperObject, Prirevia.Office.Framework.Excel.Spinners
	{
		#region Static factory methods
		/// <summary>
		/// Null input yields null. A cache hit returns the existing wrapper instead of creating
		/// another one for the same key.
		/// </summary>
		public static Spinners Create(Microsoft.Office.Interop.Excel.Spinners obj)                                  
		{
			Spinners result = null;
			if (obj!=null)
			{
				WeakKey k = new WeakKey(obj);
				result = s_Instances.Find(k);
				if (result == null)
				{
					result = new Spinners(obj, k);
				}
			}

			return result;
		}

		public static Spinners Create(object obj)
		{
			// Null or non-interop input goes through `as`, giving an existing Spinners wrapper or
			// null.
			if (!(obj is Microsoft.Office.Interop.Excel.Spinners))
			{
				return obj as Spinners;
			}
			return Create(obj as Microsoft.Office.Interop.Excel.Spinners);
		}
		#endregion

		#region Constructors
		// Make the constructor private, so that people use the static factory method
		private Spinners(Microsoft.Office.Interop.Excel.Spinners obj, WeakKey key)
		{
			m_obj = obj;

			// Add the wrapper to the cache
			m_WeakWrapper = new WeakWrapper<Spinners>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		~Spinners()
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
		/// Static, so one cache is shared by all Spinners wrappers.
		/// </summary>
		private static WrapperDictionary<Spinners> s_Instances = new WrapperDictionary<Spinners>();
		private Microsoft.Office.Interop.Excel.Spinners m_obj;
		private WeakWrapper<Spinners> m_WeakWrapper;
		#endregion

		#region ISpinners Members

		public Prirevia.Office.Framework.Excel.Spinner Add(double Left, double Top, double Width, double Height)
		{
			// The four position and size values are forwarded unchanged, and the new interop
			// spinner is wrapped through Spinner.Create, which also registers it in Spinner's
			// cache.
			return Spinner.Create(m_obj.Add(Left, Top, Width, Height));
		}
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get { return Prirevia.Office.Excel.Application.Create(m_obj.Application); }
		}
		public object BringToFront()
		{
			return m_obj.BringToFront();
		}
		public object Copy()
		{
			return m_obj.Copy();
		}
		public object CopyPicture(Prirevia.Office.Framework.Excel.XlPictureAppearance Appearance, Prirevia.Office.Framework.Excel.XlCopyPictureFormat Format)
		{
			// Each framework enum is cast by numeric value to its interop counterpart before the
			// call.
			return m_obj.CopyPicture((XlPictureAppearance) Appearance, (XlCopyPictureFormat) Format);
		}
		public int Count
		{
			get { return m_obj.Count; }
		}
		public Prirevia.Office.Framework.Excel.XlCreator Creator
		{
			get { return (Prirevia.Office.Framework.Excel.XlCreator) (m_obj.Creator); }
		}
		public object Cut()
		{
			return m_obj.Cut();
		}
		public object Delete()
		{
			return m_obj.Delete();
		}
		public bool Display3DShading
		{
			get { return m_obj.Display3DShading; }
			set { m_obj.Display3DShading = value; }
		}
		public object Duplicate()
		{
			return m_obj.Duplicate();
		}
		public bool Enabled
		{
			get { return m_obj.Enabled; }
			set { m_obj.Enabled = value; }
		}
		private List<Spinner> m_Enumerable;
		public IEnumerator GetEnumerator()
		{
			// A new list is built on each call by wrapping every interop spinner, so the
			// enumerator walks a snapshot, and the field keeps only the most recent list.
			m_Enumerable = new List<Spinner>();
			foreach(Microsoft.Office.Interop.Excel.Spinner element in m_obj)
			{
				m_Enumerable.Add(Spinner.Create(element));
			}
			return m_Enumerable.GetEnumerator();
		}
		public Prirevia.Office.Framework.Excel.GroupObject Group()
		{
			// The grouping result is wrapped through GroupObject.Create instead of being returned
			// raw.
			return GroupObject.Create(m_obj.Group());
		}
		public double Height
		{
			get { return m_obj.Height; }
			set { m_obj.Height = value; }
		}
		public object Item(object Index)
		{
			// Unlike Add and Group, this returns the interop result as an untyped object without
			// wrapping it, so callers receive the raw interop element.
			return m_obj.Item(Index);
		}
		public double Left
		{
			get { return m_obj.Left; }
			set { m_obj.Left = value; }
		}
		public string LinkedCell
		{
			get { return m_obj.LinkedCell; }
			set { m_obj.LinkedCell = value; }
		}
		public bool Locked
		{
			get { return m_obj.Locked; }
			set { m_obj.Locked = value; }
		}
		public int Max
		{
			get { return m_obj.Max; }
			set { m_obj.Max = value; }
		}
		public int Min
		{
			get { return m_obj.Min; }
			set { m_obj.Min = value; }
		}
		public string OnAction
		{
			get { return m_obj.OnAction; }
			set { m_obj.OnAction = value; }
		}
		public object Placement
		{
			get { return m_obj.Placement; }
			set { m_obj.Placement = value; }
		}
		public bool PrintObject
		{
			get { return m_obj.PrintObject; }
			set { m_obj.PrintObject = value; }
		}
		public object Select(object Replace)
		{
			return m_obj.Select(Replace);
		}
		public object SendToBack()
		{
			return m_obj.SendToBack();
		}
		public Prirevia.Office.Framework.Excel.ShapeRange ShapeRange
		{
			get { return Prirevia.Office.Excel.ShapeRange.Create(m_obj.ShapeRange); }
		}
		public int SmallChange
		{
			get { return m_obj.SmallChange; }
			set { m_obj.SmallChange = value; }
		}
		public double Top
		{
			get { return m_obj.Top; }
			set { m_obj.Top = value; }
		}
		public int Value
		{
			// Forwarded to the whole collection at once; nothing here checks it against Min or
			// Max.
			get { return m_obj.Value; }
			set { m_obj.Value = value; }
		}
		public bool Visible
		{
			get { return m_obj.Visible; }
			set { m_obj.Visible = value; }
		}
		public double Width
		{
			get { return m_obj.Width; }
			set { m_obj.Width = value; }
		}
		public int ZOrder
		{
			get { return m_obj.ZOrder; }
		}
		public int _Default
		{
			get { return m_obj._Default; }
			set { m_obj._Default = value; }
		}
		public void _Dummy12()
		{
			// These four methods take no arguments and simply forward the call to the interop
			// object of the same name.
			m_obj._Dummy12();
		}
		public void _Dummy15()
		{
			m_obj._Dummy15();
		}
		public void _Dummy22()
		{
			m_obj._Dummy22();
		}
		public void _Dummy3()
		{
			m_obj._Dummy3();
		}
		#endregion
	}
}
