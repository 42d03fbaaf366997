/*
 * Bullet settings for text: an int Character code, Font, a read-only Number, RelativeSize,
 * StartValue, Style and Type, plus MsoTriState switches for visibility and for reusing the text
 * color and font.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface BulletFormat
	{
		Application Application
		{
			get;
		}

		int Character
		{
			get;
			set;
		}

		Font Font
		{
			get;
		}

		int Number
		{
			get;
		}

		object Parent
		{
			get;
		}

		float RelativeSize
		{
			get;
			set;
		}

		int StartValue
		{
			get;
			set;
		}

		PpNumberedBulletStyle Style
		{
			get;
			set;
		}

		PpBulletType Type
		{
			get;
			set;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		MsoTriState UseTextColor
		{
			get;
			set;
		}

		MsoTriState UseTextFont
		{
			get;
			set;
		}

		MsoTriState Visible
		{
			get;
			set;
		}

		bool Equals(object x);

		int GetHashCode();

		void Picture(string Picture);
	}
}
