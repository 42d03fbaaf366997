/*
 * Wraps a PowerPoint animation Sequence, an ordered list of effects, behind the framework Sequence
 * interface. Framework arguments are unwrapped through UnderlyingCOMObject and framework enums are
 * cast to their interop counterparts. The COM call then runs on m_obj, and any COM effect it
 * returns is handed to Effect.Create. Wrappers are cached per COM object in the static s_Instances
 * registry: Create looks them up by WeakKey, the private constructor adds them and the finalizer
 * removes them. Enumeration and the indexer both produce Effect wrappers rather than raw COM
 * objects.
 */
namespace Prirevia.Office.PowerPoint
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	public class Sequence : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Sequence
	{
		/// <summary>
		/// Returns null for a null COM object. Otherwise it reuses whatever s_Instances.Find gives
		/// for the key, and builds a new wrapper only when Find gives null.
		/// </summary>
		public static Sequence Create(Microsoft.Office.Interop.PowerPoint.Sequence obj)
		{
			Sequence ret = null;
			if (obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
				{
					ret = new Sequence(obj, key);
				}
			}

			return ret;
		}

		public static Sequence Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.PowerPoint.Sequence)
				return Create(obj as Microsoft.Office.Interop.PowerPoint.Sequence);
			return obj as Sequence;
		}

		/// <summary>
		/// Registration happens here, so a wrapper built through Create is already in s_Instances
		/// when Create returns. m_WeakWrapper is kept so the finalizer can remove this same entry.
		/// </summary>
		private Sequence(Microsoft.Office.Interop.PowerPoint.Sequence obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<PowerPoint.Sequence>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~Sequence()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get { return m_obj; }
		}

		/// <summary>
		/// Holds the list built by the latest GetEnumerator call; each call replaces it.
		/// </summary>
		private List<Effect> m_Enumerable;

		#region Sequence Members

		/// <summary>
		/// Shape is dereferenced before the COM call, so a null Shape throws
		/// NullReferenceException. Index and the cast enum values go to the COM AddEffect unchanged
		/// in number.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.Effect AddEffect(Prirevia.Office.Framework.PowerPoint.Shape Shape, Prirevia.Office.Framework.PowerPoint.MsoAnimEffect effectId, Prirevia.Office.Framework.PowerPoint.MsoAnimateByLevel Level, Prirevia.Office.Framework.PowerPoint.MsoAnimTriggerType trigger, int Index)
		{
			return Prirevia.Office.PowerPoint.Effect.Create(m_obj.AddEffect(Shape.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.Shape, (Microsoft.Office.Interop.PowerPoint.MsoAnimEffect)effectId, (Microsoft.Office.Interop.PowerPoint.MsoAnimateByLevel)Level, (Microsoft.Office.Interop.PowerPoint.MsoAnimTriggerType)trigger, Index));
		}

		public Prirevia.Office.Framework.PowerPoint.Application Application
		{
			get
			{
				return Prirevia.Office.PowerPoint.Application.Create(m_obj.Application);
			}
		}

		public Prirevia.Office.Framework.PowerPoint.Effect Clone(Prirevia.Office.Framework.PowerPoint.Effect Effect, int Index)
		{
			return Prirevia.Office.PowerPoint.Effect.Create(m_obj.Clone(Effect.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.Effect, Index));
		}

		/// <summary>
		/// DimColor is forwarded as a plain int, while After and DimSchemeColor are cast by numeric
		/// value to the interop enums.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.Effect ConvertToAfterEffect(Prirevia.Office.Framework.PowerPoint.Effect Effect, Prirevia.Office.Framework.PowerPoint.MsoAnimAfterEffect After, int DimColor, Prirevia.Office.Framework.PowerPoint.PpColorSchemeIndex DimSchemeColor)
		{
			return Prirevia.Office.PowerPoint.Effect.Create(m_obj.ConvertToAfterEffect(Effect.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.Effect, (Microsoft.Office.Interop.PowerPoint.MsoAnimAfterEffect)After, DimColor, (Microsoft.Office.Interop.PowerPoint.PpColorSchemeIndex)DimSchemeColor));
		}

		public Prirevia.Office.Framework.PowerPoint.Effect ConvertToAnimateBackground(Prirevia.Office.Framework.PowerPoint.Effect Effect, Prirevia.Office.Framework.Core.MsoTriState AnimateBackground)
		{
			return Prirevia.Office.PowerPoint.Effect.Create(m_obj.ConvertToAnimateBackground(Effect.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.Effect, (Microsoft.Office.Core.MsoTriState)AnimateBackground));
		}

		public Prirevia.Office.Framework.PowerPoint.Effect ConvertToAnimateInReverse(Prirevia.Office.Framework.PowerPoint.Effect Effect, Prirevia.Office.Framework.Core.MsoTriState animateInReverse)
		{
			return Prirevia.Office.PowerPoint.Effect.Create(m_obj.ConvertToAnimateInReverse(Effect.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.Effect, (Microsoft.Office.Core.MsoTriState)animateInReverse));
		}

		public Prirevia.Office.Framework.PowerPoint.Effect ConvertToBuildLevel(Prirevia.Office.Framework.PowerPoint.Effect Effect, Prirevia.Office.Framework.PowerPoint.MsoAnimateByLevel Level)
		{
			return Prirevia.Office.PowerPoint.Effect.Create(m_obj.ConvertToBuildLevel(Effect.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.Effect, (Microsoft.Office.Interop.PowerPoint.MsoAnimateByLevel)Level));
		}

		public Prirevia.Office.Framework.PowerPoint.Effect ConvertToTextUnitEffect(Prirevia.Office.Framework.PowerPoint.Effect Effect, Prirevia.Office.Framework.PowerPoint.MsoAnimTextUnitEffect unitEffect)
		{
			return Prirevia.Office.PowerPoint.Effect.Create(m_obj.ConvertToTextUnitEffect(Effect.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.Effect, (Microsoft.Office.Interop.PowerPoint.MsoAnimTextUnitEffect)unitEffect));
		}

		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}

		public Prirevia.Office.Framework.PowerPoint.Effect FindFirstAnimationFor(Prirevia.Office.Framework.PowerPoint.Shape Shape)
		{
			return Prirevia.Office.PowerPoint.Effect.Create(m_obj.FindFirstAnimationFor(Shape.UnderlyingCOMObject as Microsoft.Office.Interop.PowerPoint.Shape));
		}

		public Prirevia.Office.Framework.PowerPoint.Effect FindFirstAnimationForClick(int click)
		{
			return Prirevia.Office.PowerPoint.Effect.Create(m_obj.FindFirstAnimationForClick(click));
		}

		/// <summary>
		/// Copies the COM sequence into a new list of Effect wrappers and returns that list's
		/// enumerator, so the caller walks a snapshot. Effects added or removed through the COM
		/// object after this call do not appear. The wrappers stay referenced by m_Enumerable until
		/// the next call.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			m_Enumerable = new List<Prirevia.Office.PowerPoint.Effect>();
			foreach (Microsoft.Office.Interop.PowerPoint.Effect obj in m_obj)
			{
				m_Enumerable.Add(Prirevia.Office.PowerPoint.Effect.Create(obj));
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

		#endregion

		#region Sequence Members


		/// <summary>
		/// Index goes to the COM indexer unchanged, so it follows the COM collection's numbering
		/// rather than a zero-based list. The item it returns is wrapped through Effect.Create.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.Effect this[int Index]
		{
			get
			{
				return Prirevia.Office.PowerPoint.Effect.Create(m_obj[Index]);
			}
		}

		#endregion

		/// <summary>
		/// Static registry shared by all Sequence wrappers. Create reads it; the constructor and
		/// finalizer write it.
		/// </summary>
		private static Prirevia.Office.Wrappers.WrapperDictionary<Sequence> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Sequence>();
		private Microsoft.Office.Interop.PowerPoint.Sequence m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<Prirevia.Office.PowerPoint.Sequence> m_WeakWrapper;
	}
}
