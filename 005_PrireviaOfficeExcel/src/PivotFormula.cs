using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	/// <summary>
	/// Generated wrapper for object 'Microsoft.Office.Interop.Excel.PivotFormula'.
	/// </summary>
	public class PivotFormula : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Excel.PivotFormula
	{
        /// <summary>
        /// Returns the underlying COM object.  This can be used with the Runtime Wrapper Assemblies (RWAs) COM Interop classes.  Care must be taken with the interleaving of COM objects across AppDomains.
        /// </summary>
        public object UnderlyingCOMObject
        {
            get { return m_obj; }
        }

        /// <summary>
        /// This lookup table is shared by every PivotFormula wrapper, including those returned by
        /// PivotFormulas.
        /// </summary>
        private static WrapperDictionary<PivotFormula> s_Instances = new WrapperDictionary<PivotFormula>();
        private Microsoft.Office.Interop.Excel.PivotFormula m_obj;
        private WeakWrapper<PivotFormula> m_WeakWrapper;

        /// <summary>
        /// Returns the COM wrapper object for the provided RWA COM object
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        /// <returns></returns>
        public static PivotFormula Create(Microsoft.Office.Interop.Excel.PivotFormula obj)
        {
            PivotFormula rc = null;

            if (obj != null)
            {
                WeakKey wk = new WeakKey(obj);
                // A live wrapper for the same formula is returned, so wrappers from Add, the
                // indexer and enumeration can be the same instance.
                rc = s_Instances.Find(wk);
                if (rc == null)
                    rc = new PivotFormula(obj, wk);
            }
            return rc;
        }

        /// <summary>
        /// Returns the COM wrapper object for the provided RWA COM object
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
        /// <returns></returns>
        public static PivotFormula Create(object obj)
        {
            // Null or a foreign type gives null; an existing PivotFormula wrapper passes through
            // unchanged.
            if (!(obj is Microsoft.Office.Interop.Excel.PivotFormula))
                return obj as PivotFormula;
            return Create(obj as Microsoft.Office.Interop.Excel.PivotFormula);
        }

        /// <summary>
        /// Private constructor (use the static Create method)
        /// </summary>
        /// <param name="obj">The RWA COM object that will be wrapped</param>
		private PivotFormula(Microsoft.Office.Interop.Excel.PivotFormula obj, WeakKey key)
		{
			m_obj			= obj;
			m_WeakWrapper	= new WeakWrapper<PivotFormula>(key, this);
			// The wrapper registers itself in the constructor so that Create finds it next time.
			s_Instances.Add(m_WeakWrapper);
		}

        /// <summary>
        /// Forces removal of the weak wrapper
        /// </summary>
        ~PivotFormula()
        {
            // The entry is dropped only when this wrapper is finalized.
            s_Instances.Remove(m_WeakWrapper);
        }

		/// <summary>
		/// Auto-converted member.  Original member name: 'Application'
		/// </summary>
		public Prirevia.Office.Framework.Excel.Application Application
		{
			get
			{
				return Prirevia.Office.Excel.Application.Create(m_obj.Application);
			}
		}

        /// <summary>
        /// Auto-converted member.  Original member name: 'Creator'
        /// </summary>
        public Prirevia.Office.Framework.Excel.XlCreator Creator
        {
            get
            {
                return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator;
            }
        }

		/// <summary>
		/// Auto-converted member.  Original member name: 'Delete'
		/// </summary>
		public void Delete()
		{
			 // After Delete the wrapper stays registered until it is finalized. Its COM calls then
			 // go to whatever the deleted object still does.
			 m_obj.Delete();
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Formula'
		/// </summary>
		public string Formula
		{
			get	{  return m_obj.Formula;  }
			set	{  m_obj.Formula = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Index'
		/// </summary>
		public int Index
		{
			get	{  return m_obj.Index;  }
			// Writing Index passes the value straight to the COM object; any range checking
			// happens there.
			set	{  m_obj.Index = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'StandardFormula'
		/// </summary>
		public string StandardFormula
		{
			get	{  return m_obj.StandardFormula;  }
			set	{  m_obj.StandardFormula = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: 'Value'
		/// </summary>
		public string Value
		{
			get	{  return m_obj.Value;  }
			set	{  m_obj.Value = value;  }
		}

		/// <summary>
		/// Auto-converted member.  Original member name: '_Default'
		/// </summary>
		public string _Default
		{
			get	{  return m_obj._Default;  }
			set	{  m_obj._Default = value;  }
		}
	}
}
