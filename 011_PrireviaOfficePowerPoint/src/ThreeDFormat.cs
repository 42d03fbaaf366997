/*
 * Wraps the three-dimensional format of a PowerPoint shape behind the framework interface. Create
 * shares a wrapper per COM object through the weak-keyed s_Instances registry, with the
 * constructor registering it and the finalizer removing it. Most members read or write a COM
 * property, casting framework Office enums to the Office core enums by numeric value on the way in
 * and back on the way out. Two preset values are read-only properties here and change only through
 * their Set methods. The extrusion color is the one nested object this wrapper wraps.
 */
namespace Prirevia.Office.PowerPoint
{
    using System.Collections.Generic;
    using Microsoft.Office.Interop.PowerPoint;
    using Prirevia.Office.Framework;
    using Prirevia.Office.Wrappers;

    public partial class ThreeDFormat : IWrapperObject, Framework.PowerPoint.ThreeDFormat
    {
        //   IWrapperObject
        //
        private Microsoft.Office.Interop.PowerPoint.ThreeDFormat m_obj;
        public object UnderlyingCOMObject { get { return m_obj; } }

        //   IWrapper
        //
        public static ThreeDFormat Create(Microsoft.Office.Interop.PowerPoint.ThreeDFormat obj)
        {
            ThreeDFormat wrapper = null;
            // A null COM object yields a null wrapper and leaves the registry alone.
            if (obj != null)
            {
                WeakKey key = new WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                    wrapper = new ThreeDFormat(obj, key);
            }

            return wrapper;
        }

        public static ThreeDFormat Create(object obj)
        {
            // Existing ThreeDFormat wrappers come back unchanged through the as cast; any other
            // non-interop value, null included, gives null.
            if (!(obj is Microsoft.Office.Interop.PowerPoint.ThreeDFormat))
                return obj as ThreeDFormat;

            return Create(obj as Microsoft.Office.Interop.PowerPoint.ThreeDFormat);
        }


        private WeakWrapper<ThreeDFormat> m_WeakWrapper;
        private ThreeDFormat(Microsoft.Office.Interop.PowerPoint.ThreeDFormat obj, WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new WeakWrapper<ThreeDFormat>(key, this);
            s_Instances.Add(m_WeakWrapper);
        }

        ~ThreeDFormat()
        {
            // Removes this wrapper's registry entry on finalization.
            s_Instances.Remove(m_WeakWrapper);
        }

        public object Application
        {
            // Unlike the other wrappers' Application, this one returns the raw COM value typed as
            // object, without going through Application.Create.
            get { return m_obj.Application; }
        }

        public int Creator
        {
            // Passed through as the integer COM reports.
            get { return m_obj.Creator; }
        }

        public float Depth
        {
            set { m_obj.Depth = value; }
            get { return m_obj.Depth; }
        }

        public object Parent
        {
            get { return m_obj.Parent; }
        }

        public void ResetRotation()
        {
            // Forwards to COM with no local state, so RotationX and RotationY read afterwards
            // reflect whatever COM now reports.
            m_obj.ResetRotation();
        }

        public void IncrementRotationX(float Increment)
        {
            // Adds Increment to the current X rotation on the COM side; setting RotationX replaces
            // the value instead.
            m_obj.IncrementRotationX(Increment);
        }

        public void IncrementRotationY(float Increment)
        {
            // Y-axis counterpart of IncrementRotationX.
            m_obj.IncrementRotationY(Increment);
        }

        public Prirevia.Office.Framework.Core.MsoTriState Perspective
        {
            set { m_obj.Perspective = (Microsoft.Office.Core.MsoTriState)value; }
            // Both directions cast between the framework and Office core MsoTriState by numeric
            // value.
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Perspective; }
        }

        public Prirevia.Office.Framework.Core.MsoPresetExtrusionDirection PresetExtrusionDirection
        {
            // Read-only here; a new direction goes through SetExtrusionDirection.
            get { return (Prirevia.Office.Framework.Core.MsoPresetExtrusionDirection)m_obj.PresetExtrusionDirection; }
        }

        public Prirevia.Office.Framework.Core.MsoPresetLightingDirection PresetLightingDirection
        {
            // Like the other preset properties, the setter casts to the Office core enum and the
            // getter casts back, keeping numeric values.
            set { m_obj.PresetLightingDirection = (Microsoft.Office.Core.MsoPresetLightingDirection)value; }
            get { return (Prirevia.Office.Framework.Core.MsoPresetLightingDirection)m_obj.PresetLightingDirection; }
        }

        public Prirevia.Office.Framework.Core.MsoPresetLightingSoftness PresetLightingSoftness
        {
            set { m_obj.PresetLightingSoftness = (Microsoft.Office.Core.MsoPresetLightingSoftness)value; }
            get { return (Prirevia.Office.Framework.Core.MsoPresetLightingSoftness)m_obj.PresetLightingSoftness; }
        }

        public Prirevia.Office.Framework.Core.MsoPresetMaterial PresetMaterial
        {
            set { m_obj.PresetMaterial = (Microsoft.Office.Core.MsoPresetMaterial)value; }
            get { return (Prirevia.Office.Framework.Core.MsoPresetMaterial)m_obj.PresetMaterial; }
        }

        public Prirevia.Office.Framework.Core.MsoPresetThreeDFormat PresetThreeDFormat
        {
            // Read-only here; changing the preset goes through SetThreeDFormat.
            get { return (Prirevia.Office.Framework.Core.MsoPresetThreeDFormat)m_obj.PresetThreeDFormat; }
        }

        public void SetExtrusionDirection(Prirevia.Office.Framework.Core.MsoPresetExtrusionDirection PresetExtrusionDirection)
        {
            // The only way this wrapper changes PresetExtrusionDirection; the enum is cast by
            // numeric value.
            m_obj.SetExtrusionDirection((Microsoft.Office.Core.MsoPresetExtrusionDirection)PresetExtrusionDirection);
        }

        public void SetThreeDFormat(Prirevia.Office.Framework.Core.MsoPresetThreeDFormat PresetThreeDFormat)
        {
            // The only way this wrapper changes PresetThreeDFormat.
            m_obj.SetThreeDFormat((Microsoft.Office.Core.MsoPresetThreeDFormat)PresetThreeDFormat);
        }

        public float RotationX
        {
            set { m_obj.RotationX = value; }
            // Absolute X rotation forwarded both ways; contrast IncrementRotationX, which adds to
            // it.
            get { return m_obj.RotationX; }
        }

        public float RotationY
        {
            set { m_obj.RotationY = value; }
            get { return m_obj.RotationY; }
        }

        public Prirevia.Office.Framework.Core.MsoTriState Visible
        {
            set { m_obj.Visible = (Microsoft.Office.Core.MsoTriState)value; }
            // Tri-state cast both ways, like Perspective.
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.Visible; }
        }

        public Prirevia.Office.Framework.PowerPoint.ColorFormat ExtrusionColor
        {
            // Fetched from COM on each read and wrapped through ColorFormat.Create, which reuses a
            // registered wrapper when one exists.
            get { return Prirevia.Office.PowerPoint.ColorFormat.Create(m_obj.ExtrusionColor); }
        }

        public Prirevia.Office.Framework.Core.MsoExtrusionColorType ExtrusionColorType
        {
            set { m_obj.ExtrusionColorType = (Microsoft.Office.Core.MsoExtrusionColorType)value; }
            // Converted by numeric value between the framework and Office core enums in both
            // directions.
            get { return (Prirevia.Office.Framework.Core.MsoExtrusionColorType)m_obj.ExtrusionColorType; }
        }

    }
}
