/*
 * Interface exposing an envelope's introduction text, item, parent and command bars, plus the
 * wrapped COM object.
 */
namespace Prirevia.Office.Framework.Core
{
	public interface MsoEnvelope
	{
		object CommandBars { get; }

		bool Equals(object x);

		int GetHashCode();

		string Introduction { get; set; }

		object Item { get; }

		object Parent { get; }

		object UnderlyingCOMObject { get; }
	}
}
