/*
 * Wraps an interop PowerPoint Collection and exposes only its Count and its enumeration. Unlike
 * Borders, CanvasShapes or CellRange, GetEnumerator returns the COM object's own enumerator, so
 * items arrive as raw interop objects and not as framework wrappers. Create and the static
 * registry keep one wrapper per registered COM object.
 */
namespace Prirevia.Office.PowerPoint
{
	using System;

	using Core = Prirevia.Office.Framework.Core;
	using PowerPoint = Prirevia.Office.Framework.PowerPoint;

	using Prirevia.Office;
	using Prirevia.Office.Framework;
	using Prirevia.Office.Wrappers;

	/// <summary>
	/// Provides run-time accessible, parent wrapper for Microsoft.Office.Interop.PowerPoint.Collection
	/// </summary>
	public class Collection : IWrapperObject, PowerPoint.Collection
	{

		#region Object instance management

		private Microsoft.Office.Interop.PowerPoint.Collection m_obj;
		private WeakWrapper<Collection> m_WeakWrapper;

		public static Collection Create(Microsoft.Office.Interop.PowerPoint.Collection obj)
		{
			Collection target = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				target = s_Instances.Find(key);

				if (target == null)
				{
					// Reached only on a registry miss; the constructor adds the new wrapper to
					// s_Instances before it is returned.
					target = new Collection(obj, key);
				}
			}

			return target;
		}

		public static Collection Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.PowerPoint.Collection) ? Create(obj as Microsoft.Office.Interop.PowerPoint.Collection) : obj as Collection;
		}

		private Collection(Microsoft.Office.Interop.PowerPoint.Collection obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Collection>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~Collection()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion
		
		#region IWrapper implementation

		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		private static WrapperDictionary<Collection> s_Instances = new WrapperDictionary<Collection>();

		#region Properties

		public Int32 Count
		{
			get
			{
				return m_obj.@Count;
			}
		}

		public System.Collections.IEnumerator GetEnumerator()
		{
			// No list is built here, unlike Borders or CellRange; the enumeration is whatever the
			// COM enumerator yields.
			return m_obj.GetEnumerator();
		}

		#endregion

	}
}
