using System;
using System.Runtime.InteropServices.Expando;

using Core = Microsoft.Office.Core;
using PPT = Microsoft.Office.Interop.PowerPoint;

using Office = Prirevia.Office;
using PowerPoint = Prirevia.Office.PowerPoint;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.PowerPoint {
	public class View : Office::Framework.IWrapperObject, Office::Framework.PowerPoint.View {
		private PPT.View m_obj;

		private WeakWrapper<View> m_WeakWrapper;

		private static WrapperDictionary<View> s_Instances = new WrapperDictionary<View>();

		public static View Create(PPT.View obj) {
			View instance = null;
			if (obj != null) {
				WeakKey _key = new WeakKey(obj);
				instance = s_Instances.Find(_key);
				if (instance == null) {
					instance = new View(obj, _key);
				}
			}
			return instance;
		}

		public static View Create(object obj) {
			if (obj is PPT.View)
				return Create(obj as PPT.View);
			else
				return obj as View;
		}

		private View(PPT.View obj, WeakKey key) {
			m_obj = obj;
			this.m_WeakWrapper = new WeakWrapper<View>(key, this);
			s_Instances.Add(this.m_WeakWrapper);
		}

		~View() {
			s_Instances.Remove(this.m_WeakWrapper);
		}

		#region Office.IWrapperObject Members

		public object UnderlyingCOMObject { get { return m_obj; } }

		#endregion

		#region Framework.PowerPoint.View Members

        #region Application
        public Office::Framework.PowerPoint.Application Application { get { return PowerPoint.Application.Create(m_obj.Application); } }
        #endregion

        #region DisplaySlideMiniature
        public Office::Framework.Core.MsoTriState DisplaySlideMiniature { get { return (Office::Framework.Core.MsoTriState)m_obj.DisplaySlideMiniature; } set { m_obj.DisplaySlideMiniature = (Core::MsoTriState)value; } }
        #endregion

        #region GotoSlide
        public void GotoSlide(int Index) { m_obj.GotoSlide(Index); }
        #endregion

        #region Parent
        public object Parent { get { return m_obj.Parent; } }
        #endregion

        #region Paste
        public void Paste() { m_obj.Paste(); }
        #endregion

        #region PasteSpecial
        public void PasteSpecial(Office::Framework.PowerPoint.PpPasteDataType DataType, Office::Framework.Core.MsoTriState DisplayAsIcon, string IconFileName, int IconIndex, string IconLabel, Office::Framework.Core.MsoTriState Link) { m_obj.PasteSpecial((PPT.PpPasteDataType)DataType, (Core::MsoTriState)DisplayAsIcon, IconFileName, IconIndex, IconLabel, (Core::MsoTriState)Link); }
        #endregion

        #region PrintOptions
        public Office::Framework.PowerPoint.PrintOptions PrintOptions { get { return PowerPoint.PrintOptions.Create(m_obj.PrintOptions); } }
        #endregion

        #region PrintOut
        public void PrintOut(int From, int To, string PrintToFile, int Copies, Office::Framework.Core.MsoTriState Collate) { m_obj.PrintOut(From, To, PrintToFile, Copies, (Core::MsoTriState)Collate); }
        #endregion

        #region Slide
        public object Slide { get { return m_obj.Slide; } set { m_obj.Slide = value; } }
        #endregion

        #region Type
        public Office::Framework.PowerPoint.PpViewType Type { get { return (Office::Framework.PowerPoint.PpViewType)m_obj.Type; } }
        #endregion

        #region Zoom
        public int Zoom { get { return m_obj.Zoom; } set { m_obj.Zoom = value; } }
        #endregion

        #region ZoomToFit
        public Office::Framework.Core.MsoTriState ZoomToFit { get { return (Office::Framework.Core.MsoTriState)m_obj.ZoomToFit; } set { m_obj.ZoomToFit = (Core::MsoTriState)value; } }
        #endregion

        #endregion
    }
}
