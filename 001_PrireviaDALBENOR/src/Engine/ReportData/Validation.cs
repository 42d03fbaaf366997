/*
 * Four validation classes that each have only a public parameterless constructor and hold no state
 * or behaviour.
 */
namespace Prirevia.DALBENOR.Engine.ReportData
{
  public class ValidationDate
  {
    public ValidationDate()
    {
    }
  }

  public class ValidationList
  {
    public ValidationList()
    {
    }
  }

  public class ValidationText
  {
    public ValidationText()
    {
    }
  }

  public class ValidationTree
  {
    public ValidationTree()
    {
    }
  }
}
