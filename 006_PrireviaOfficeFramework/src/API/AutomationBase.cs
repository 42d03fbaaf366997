/*
 * Abstract COM-visible base that exposes a read-only Name and Version to automation clients.
 * CreateDefault returns an instance of a nested private subclass whose two properties both return
 * empty strings.
 */
using System;
using System.Runtime.InteropServices;

namespace Prirevia.Office.Framework.API
{
    #region AutomationBase
    [ClassInterface(ClassInterfaceType.AutoDual), ComVisibleAttribute(true)]
    public abstract class AutomationBase
    {
        #region constructors
        /// <summary>
        /// Private by default as a nested class, so code outside AutomationBase gets an instance
        /// only through CreateDefault.
        /// </summary>
        class AutomationDefault : AutomationBase
        {
            public override string Name
            {
                get { return String.Empty; }
            }

            public override string Version
            {
                get { return String.Empty; }
            }
        }
        #endregion

        #region public properties
        public abstract string Name { get; }


        public abstract string Version { get; }
        #endregion

        #region internal methods
        /// <summary>
        /// Each call builds a new AutomationDefault.
        /// </summary>
        internal static AutomationBase CreateDefault() { return new AutomationDefault(); }
        #endregion
    }
    #endregion
}
