/*
 * Wraps an Office command-bar controls collection, exposing Add, Count, enumeration and indexed
 * access through framework types. Wrappers are cached per COM object in s_Instances by the same
 * Create, constructor and finalizer arrangement as the control wrappers. Add picks a wrapper class
 * from the requested control type. Enumeration and the indexer always wrap items as generic
 * CommandBarControl objects, so a popup read back through them lacks the popup members.
 */
using System.Collections.Generic;


using Prirevia.Office.Framework;




namespace Prirevia.Office.Core
{
    public class CommandBarControls
    :
        IWrapperObject
    ,   Prirevia.Office.Framework.Core.CommandBarControls
    {
        private Microsoft.Office.Core.CommandBarControls m_obj;

        private Prirevia.Office.Wrappers.WeakWrapper<CommandBarControls>
            m_WeakWrapper;

        #region Creation
        public static CommandBarControls Create(Microsoft.Office.Core.CommandBarControls obj)
        {
            CommandBarControls wrapper = null;

            if (obj is Microsoft.Office.Core.CommandBarControls)
            {
                Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
                wrapper = s_Instances.Find(key);
                if (wrapper == null)
                {
                    wrapper = new CommandBarControls(obj, key);
                }
            }

            return wrapper;
        }

        public static CommandBarControls Create(object obj)
        {
            CommandBarControls wrapper = null;

            if (obj is Microsoft.Office.Core.CommandBarControls)
            {
                wrapper = Create(obj as Microsoft.Office.Core.CommandBarControls);
            }
            else
            {
                if (obj is CommandBarControls)
                {
                    wrapper = obj as CommandBarControls;
                }
            }

            return wrapper;
        }

        private CommandBarControls(Microsoft.Office.Core.CommandBarControls obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<CommandBarControls>(key, this);

            s_Instances.Add(m_WeakWrapper);
        }

        ~CommandBarControls()
        {
            s_Instances.Remove(m_WeakWrapper);
        }
        #endregion

        #region IWrapperObject Members

        public object UnderlyingCOMObject
        {
            get
            {
                return m_obj;
            }
        }

        #endregion
        #region CommandBarControls Members

        public Prirevia.Office.Framework.Core.CommandBarControl Add(object Type, object Id, object Parameter, object Before, object Temporary)
        {
            // Type is unboxed to the framework enum before the COM call. A null Type throws
            // NullReferenceException, and a box of an unrelated type throws InvalidCastException,
            // so in both cases the COM Add is never reached.
            switch((Prirevia.Office.Framework.Core.MsoControlType)Type)
            {
                case Prirevia.Office.Framework.Core.MsoControlType.msoControlButton:
                    return CommandBarButton.Create(m_obj.Add(Type, Id, Parameter, Before, Temporary));
                case Prirevia.Office.Framework.Core.MsoControlType.msoControlPopup:
                    // CommandBarPopup.Create receives a CommandBarControl, so its object overload
                    // runs. That overload returns null if the new COM control is not a
                    // CommandBarPopup.
                    return CommandBarPopup.Create(m_obj.Add(Type, Id, Parameter, Before, Temporary));
                default:
                    // Any other value takes the generic wrapper. There is no branch here for
                    // CommandBarComboBox.
                    return CommandBarControl.Create(m_obj.Add(Type, Id, Parameter, Before, Temporary));
            }
            
        }

        public object Application
        {
            get
            {
                return m_obj.Application;
            }
        }

        public int Count
        {
            get
            {
                return m_obj.Count;
            }
        }

        public int Creator
        {
            get
            {
                return m_obj.Creator;
            }
        }


        /// <summary>
        /// Holds the list built by the latest GetEnumerator call. Each call replaces it, while
        /// enumerators already handed out keep iterating the list they came from.
        /// </summary>
        private List<Prirevia.Office.Framework.Core.CommandBarControl> m_Enumerable;

        public System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new List<Prirevia.Office.Framework.Core.CommandBarControl>();
            // The foreach casts each item to the interop control type and throws
            // InvalidCastException for any item that is not one. The whole collection is wrapped
            // before the first item is returned, so later changes to the bar are not seen.
            foreach (Microsoft.Office.Core.CommandBarControl obj in m_obj)
            {
                m_Enumerable.Add(CommandBarControl.Create(obj));
            }

            return m_Enumerable.GetEnumerator();
        }


        public Prirevia.Office.Framework.Core.CommandBar Parent
        {
            get
            {
                return CommandBar.Create(m_obj.Parent);
            }
        }

        /// <summary>
        /// Index goes to the COM collection unchanged, and the item is wrapped as a generic control
        /// whatever its kind.
        /// </summary>
        public Prirevia.Office.Framework.Core.CommandBarControl this[object Index]
        {
            get { return CommandBarControl.Create(m_obj[Index]); }
        }

        #endregion


        /// <summary>
        /// Separate cache for collection wrappers. As a static field initializer it runs before
        /// Create first uses it.
        /// </summary>
        private static Wrappers.WrapperDictionary<CommandBarControls> s_Instances = new Wrappers.WrapperDictionary<CommandBarControls>();
    }
}
