/*
 * Holds one prompt value plus an optional array of child trees, so prompt choices can nest to any
 * depth. Custom serialization writes the node, the child array and the flag, then defers to the
 * base class. The deserialization constructor reads the same keys back after the base constructor
 * runs.
 */
namespace Prirevia.DALBENOR.Engine.ReportData
{
  using System.Runtime.Serialization;

  public class PromptValueTree : APromptValue, ISerializable
  {
    protected PromptValue m_node;
    protected bool m_hasnodes;
    protected PromptValueTree[] m_subnodes;

    public PromptValueTree()
    {
    }

    /// <summary>
    /// The keys read here must match the names written in GetObjectData, or deserialization cannot
    /// find the stored values.
    /// </summary>
    public PromptValueTree(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      this.m_hasnodes = info.GetBoolean("m_hasnodes");
      this.m_node = info.GetValue("m_node", typeof(PromptValue)) as PromptValue;
      this.m_subnodes = info.GetValue("m_subnodes", typeof(PromptValueTree[])) as PromptValueTree[];
    }

    public PromptValue NodeValue
    {
      get
      {
        return this.m_node;
      }
      set
      {
        this.m_node = value;
      }
    }

    /// <summary>
    /// This flag is stored on its own and not derived from SubNodes, so setting one leaves the
    /// other unchanged.
    /// </summary>
    public bool HasSubNodes
    {
      get
      {
        return this.m_hasnodes;
      }
      set
      {
        this.m_hasnodes = value;
      }
    }

    public PromptValueTree[] SubNodes
    {
      get
      {
        return this.m_subnodes;
      }
      set
      {
        this.m_subnodes = value;
      }
    }

    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      info.AddValue("m_hasnodes", this.m_hasnodes);
      info.AddValue("m_node", this.m_node);
      info.AddValue("m_subnodes", this.m_subnodes);
      base.GetObjectData(info, context);
    }

    /// <summary>
    /// Returns an empty string instead of describing the node or its children.
    /// </summary>
    public override string ToString()
    {
      return string.Empty;
    }
  }
}
