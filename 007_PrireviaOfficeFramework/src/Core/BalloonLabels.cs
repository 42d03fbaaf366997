/*
 * Declares an enumerable label collection shaped like BalloonCheckboxes: a read-write Count, an
 * integer indexer that yields plain object, and Name, Parent and the common COM members.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for BalloonLabels interface
    /// </summary>
    public interface BalloonLabels
    {

        object Application { get; }

        int Count { get; set; }

        int Creator { get; }

        bool Equals(object x);

        IEnumerator GetEnumerator();

        int GetHashCode();

        string Name { get; }

        object Parent { get; }

        object this[int Index] { get; }

        object UnderlyingCOMObject { get; }
    }
}
