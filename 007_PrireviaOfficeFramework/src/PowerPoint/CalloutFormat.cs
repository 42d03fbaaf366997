/*
 * Callout geometry and style. Drop, DropType, Length and AutoLength are read-only; within this
 * interface, CustomDrop, PresetDrop, CustomLength and AutomaticLength are the members that change
 * them.
 */
using Prirevia.Office.Framework.Core;

namespace Prirevia.Office.Framework.PowerPoint
{
	public interface CalloutFormat
	{
		MsoTriState Accent
		{
			get;
			set;
		}

		MsoCalloutAngleType Angle
		{
			get;
			set;
		}

		object Application
		{
			get;
		}

		MsoTriState AutoAttach
		{
			get;
			set;
		}

		MsoTriState AutoLength
		{
			get;
		}

		MsoTriState Border
		{
			get;
			set;
		}

		int Creator
		{
			get;
		}

		float Drop
		{
			get;
		}

		MsoCalloutDropType DropType
		{
			get;
		}

		/// <summary>
		/// Gap is the only float here that has a setter.
		/// </summary>
		float Gap
		{
			get;
			set;
		}

		float Length
		{
			get;
		}

		object Parent
		{
			get;
		}

		MsoCalloutType Type
		{
			get;
			set;
		}

		object UnderlyingCOMObject
		{
			get;
		}

		void AutomaticLength();

		void CustomDrop(float Drop);

		void CustomLength(float Length);

		bool Equals(object x);

		int GetHashCode();

		void PresetDrop(MsoCalloutDropType DropType);
	}
}
