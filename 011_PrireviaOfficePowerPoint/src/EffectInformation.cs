/*
 * Gives read-only access to the details of an animation effect. Enum and tri-state values are
 * returned straight from the interop object in m_obj. The dim colour, play settings, sound effect
 * and application come back as library wrappers built by their Create factories.
 */
namespace Prirevia.Office.PowerPoint
{
    public partial class EffectInformation
    {
        /// <summary>
        /// Read-only here, so the after-effect cannot be changed through this wrapper.
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.MsoAnimAfterEffect AfterEffect
        {
            get { return (m_obj.AfterEffect); }
        }

        public Prirevia.Office.Framework.Core.MsoTriState AnimateBackground
        {
            get { return (m_obj.AnimateBackground); }
        }

        public Prirevia.Office.Framework.Core.MsoTriState AnimateTextInReverse
        {
            get { return (m_obj.AnimateTextInReverse); }
        }

        public Prirevia.Office.Framework.PowerPoint.Application Application
        {
            get { return (Prirevia.Office.PowerPoint.Application.Create(m_obj.Application)); }
        }

        public Prirevia.Office.Framework.PowerPoint.MsoAnimateByLevel BuildByLevelEffect
        {
            get { return (m_obj.BuildByLevelEffect); }
        }

        public Prirevia.Office.Framework.PowerPoint.ColorFormat Dim
        {
            // Dim is wrapped through ColorFormat.Create on each read rather than being stored in
            // this class.
            get { return (Prirevia.Office.PowerPoint.ColorFormat.Create(m_obj.Dim)); }
        }

        public object Parent
        {
            get { return (m_obj.Parent); }
        }

        public Prirevia.Office.Framework.PowerPoint.PlaySettings PlaySettings
        {
            // The play settings are wrapped anew through their factory every time the property is
            // read.
            get { return (Prirevia.Office.PowerPoint.PlaySettings.Create(m_obj.PlaySettings)); }
        }

        public Prirevia.Office.Framework.PowerPoint.SoundEffect SoundEffect
        {
            get { return (Prirevia.Office.PowerPoint.SoundEffect.Create(m_obj.SoundEffect)); }
        }

        public Prirevia.Office.Framework.PowerPoint.MsoAnimTextUnitEffect TextUnitEffect
        {
            get { return (m_obj.TextUnitEffect); }
        }
    }
}
