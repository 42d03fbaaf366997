/*
 * One color, settable as an RGB int, as a scheme index or through a TintAndShade float; Type is
 * read-only.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface ColorFormat
	{
		object Application
		{
			get;
		}

		int Creator
		{
			get;
		}

		object Parent
		{
			get;
		}

		int RGB
		{
			get;
			set;
		}

		PpColorSchemeIndex SchemeColor
		{
			get;
			set;
		}

		float TintAndShade
		{
			get;
			set;
		}

		MsoColorType Type
		{
			get;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		bool Equals(object x);

		int GetHashCode();
	}
}
