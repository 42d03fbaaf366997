/*
 * Wraps a PowerPoint interop AutoCorrect object behind the framework's AutoCorrect interface and
 * exposes its two option flags as read-write properties that go straight to the COM object.
 * Instances come only from the static Create methods. These consult a per-class registry keyed by
 * the COM object, so a COM object whose key is already registered gets its existing wrapper back.
 * The constructor registers each new wrapper and the finalizer removes it.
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
	/// Provides run-time accessible, parent wrapper for Microsoft.Office.Interop.PowerPoint.AutoCorrect
	/// </summary>
	public class AutoCorrect : IWrapperObject, PowerPoint.AutoCorrect
	{

		#region Object instance management

		/// <summary>
		/// The interop object that every property reads and writes; it is set once in the
		/// constructor and never replaced.
		/// </summary>
		private Microsoft.Office.Interop.PowerPoint.AutoCorrect m_obj;
		private WeakWrapper<AutoCorrect> m_WeakWrapper;

		public static AutoCorrect Create(Microsoft.Office.Interop.PowerPoint.AutoCorrect obj)
		{
			AutoCorrect target = null;

			if (obj != null)
			{
				WeakKey key = new WeakKey(obj);
				// Find returns a wrapper already registered under this key, so a repeated Create
				// for the same COM object reuses it instead of building a second wrapper.
				target = s_Instances.Find(key);

				if (target == null)
				{
					target = new AutoCorrect(obj, key);
				}
			}

			return target;
		}

		public static AutoCorrect Create(object obj)
		{
			return (obj is Microsoft.Office.Interop.PowerPoint.AutoCorrect) ? Create(obj as Microsoft.Office.Interop.PowerPoint.AutoCorrect) : obj as AutoCorrect;
		}

		private AutoCorrect(Microsoft.Office.Interop.PowerPoint.AutoCorrect obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<AutoCorrect>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		~AutoCorrect()
		{
			s_Instances.Remove(m_WeakWrapper);
		}
		#endregion
		
		#region IWrapper implementation

		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		private static WrapperDictionary<AutoCorrect> s_Instances = new WrapperDictionary<AutoCorrect>();

		#region Properties

		public bool DisplayAutoCorrectOptions
		{
			get
			{
				return m_obj.@DisplayAutoCorrectOptions;
			}
			set
			{
				m_obj.@DisplayAutoCorrectOptions = value;
			}
		}

		public bool DisplayAutoLayoutOptions
		{
			get
			{
				return m_obj.@DisplayAutoLayoutOptions;
			}
			set
			{
				m_obj.@DisplayAutoLayoutOptions = value;
			}
		}

		#endregion

	}
}
