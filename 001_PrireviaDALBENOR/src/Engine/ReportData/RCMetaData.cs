/*
 * Abstract, serializable set of read-only layout properties (position, size, indent, styling,
 * grouping) that subclasses must supply; it holds no state itself.
 */
namespace Prirevia.DALBENOR.Engine.ReportData
{
  using System;
  using System.Collections;

  [Serializable]
  public abstract class RCMetaData
  {
    public abstract int DimensionIndex { get;}

    public abstract bool IsSummary { get; }

    public abstract Cell Name { get; }

    public abstract int Size { get; }

    public abstract int StartPos { get; }

    public abstract string[] Style { get; }

    public abstract int Indent { get; }

    public abstract ArrayList ContainedGroup { get; }
  }
}
