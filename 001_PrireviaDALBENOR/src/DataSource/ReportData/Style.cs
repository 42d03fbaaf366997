/*
 * Builds the engine's read-only Style from three source shapes: a CCSv1 style struct, an rdsv821
 * style group and an rdsv85 style group. Each constructor reads its source once and stores the
 * results in protected fields. Colours are packed by the RGB2BGR overloads into one int with red
 * in the low byte, and sizes become floats through ConvertSize. The overridden properties only
 * return those fields, and only Name can change after construction. Any field a source leaves
 * unset keeps its initializer: a white background, padding of -1, zero sizes and the DEFAULT enum
 * values.
 */
using System;
using Prirevia.DALBENOR.Engine.ReportData;
using COGIOS = GalnoVex.Communications;
using RDS821 = GalnoVex.Communications.rdsv821;
using RDS85 = GalnoVex.Communications.rdsv85;

namespace Prirevia.DALBENOR.DataSource.ReportData {
	/// <summary>
	/// Instances can be serialized by the standard formatter. Every field goes with the object
	/// except m_style, which is marked NonSerialized.
	/// </summary>
	[Serializable]
	public class Style : Prirevia.DALBENOR.Engine.ReportData.Style
	{
		/// <summary>
		/// Holds the raw source struct, but only when the CCSv1 constructor built this style; the
		/// two group constructors leave it null. Because it is NonSerialized, it is also null after
		/// a serialize and deserialize round trip.
		/// </summary>
		[NonSerialized]
		protected COGIOS.CCSv1.StyleStruct m_style = null;

		/// <summary>
		/// Returns the CCSv1 struct this style was built from. It is null for styles built from
		/// either group type and for deserialized copies, so callers must check before use.
		/// </summary>
		public COGIOS.CCSv1.StyleStruct StyleMetaData
		{
			get
			{
				return m_style;
			}
		}

		/// <summary>
		/// Starts as string.Empty and is overwritten with the source name by every constructor. It
		/// can still end up null if the source name is null.
		/// </summary>
		protected string m_name = string.Empty;
		/// <summary>
		/// White is 255 in every channel, so it packs to 0xFFFFFF in either byte order. The CCSv1
		/// constructor always replaces it; the group constructors keep it when the source has no
		/// bgColor.
		/// </summary>
		protected int m_bgColor = RGB2BGR(255, 255, 255);
		/// <summary>
		/// The font colour is BGR-packed like the background. A group whose fgColor is null gives
		/// 0, because RGB2BGR returns 0 for a null colour.
		/// </summary>
		protected int m_fontColor;
		protected int m_fontSize;
		protected string m_fontFamily = string.Empty;
		/// <summary>
		/// Only true when a source actually supplied bold, italic, strikethrough and underline
		/// flags, so readers can tell "explicitly plain" apart from "not given". The CCSv1
		/// constructor always sets it; the group constructors set it only when font.fontStyle is
		/// present.
		/// </summary>
		protected bool m_isFontStyleSpecified = false;
		/// <summary>
		/// Set only by the rdsv85 constructor, and only when that source gives a background alpha
		/// of exactly 0.
		/// </summary>
		protected bool m_isTransparent = false;
		protected bool m_isBold;
		protected bool m_isItalics;
		protected bool m_isStrikethru;
		protected bool m_isUnderline;
		/// <summary>
		/// Filled only from the CCSv1 struct's pattern, cast to int. Styles built from either group
		/// type keep 0.
		/// </summary>
		protected int m_pattern;
		protected Prirevia.DALBENOR.Engine.ReportData.Style.HAlign m_halign =
			Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.DEFAULT;
		protected Prirevia.DALBENOR.Engine.ReportData.Style.VAlign m_valign =
			Prirevia.DALBENOR.Engine.ReportData.Style.VAlign.DEFAULT;
		/// <summary>
		/// Each side starts as a fresh Border. The group constructors then overwrite its colour,
		/// line style and width in place, so a side the source never mentions keeps the Border's
		/// own initial values.
		/// </summary>
		protected Prirevia.DALBENOR.Engine.ReportData.Style.Border m_top = new Prirevia.DALBENOR.Engine.ReportData.Style.Border();
		protected Prirevia.DALBENOR.Engine.ReportData.Style.Border m_bottom = new Prirevia.DALBENOR.Engine.ReportData.Style.Border();
		protected Prirevia.DALBENOR.Engine.ReportData.Style.Border m_left = new Prirevia.DALBENOR.Engine.ReportData.Style.Border();
		protected Prirevia.DALBENOR.Engine.ReportData.Style.Border m_right = new Prirevia.DALBENOR.Engine.ReportData.Style.Border();
		protected Prirevia.DALBENOR.Engine.ReportData.Style.TextDirection m_direction =
			Prirevia.DALBENOR.Engine.ReportData.Style.TextDirection.DEFAULT;
		protected bool m_strictBreaking;
		/// <summary>
		/// Stays false unless a group's textStyle explicitly specifies wrapping.
		/// </summary>
		protected bool m_wordWrap;
		/// <summary>
		/// Width and height stay 0 unless a group's boxStyle carries the matching size, which is
		/// then converted by ConvertSize.
		/// </summary>
		protected float m_width;
		protected float m_height;
		/// <summary>
		/// The rdsv821 source sets this from an extension string, and the rdsv85 source sets it
		/// from its vAlign enum. The CCSv1 source leaves it DEFAULT.
		/// </summary>
		protected Prirevia.DALBENOR.Engine.ReportData.Style.RAlign m_ralignment =
			Prirevia.DALBENOR.Engine.ReportData.Style.RAlign.DEFAULT;
		/// <summary>
		/// Each padding side stays -1 unless the group's boxStyle.padding has that side. A real
		/// converted value, including 0, therefore differs from "not given".
		/// </summary>
		protected float m_topPadding = -1f;
		protected float m_leftPadding = -1f;
		protected float m_rightPadding = -1f;
		protected float m_bottomPadding = -1f;

		/// <summary>
		/// Swaps the low and the third byte of a packed colour and keeps the middle byte. For
		/// example, 0x00FF8040 gives x = 0x400000, y = 0x008000 and z = 0x0000FF, which OR to
		/// 0x4080FF. Any bits above the low 24 are dropped by the masks.
		/// </summary>
		public static int RGB2BGR(int ccscolor)
		{
			int x = (ccscolor & 0xff) << 16;
			int y = ccscolor & 0x00ff00;
			int z = (ccscolor & 0xff0000) >> 16;
			ccscolor = z | y | x;
			return ccscolor;
		}

		/// <summary>
		/// A null colour gives 0, which is black in either byte order. Otherwise the three channels
		/// go through the (r, g, b) overload.
		/// </summary>
		public static int RGB2BGR(RDS821.RGBValue color)
		{
			if (color == null)
			{
				return 0;
			}
			else
			{
				return RGB2BGR(color.Red, color.Green, color.Blue);
			}
		}
		/// <summary>
		/// Same as the rdsv821 overload, for the rdsv85 colour type: null gives 0, and otherwise
		/// the channels are packed by the (r, g, b) overload.
		/// </summary>
		public static int RGB2BGR(RDS85.RGBValue color)
		{
			if (color == null)
			{
				return 0;
			}
			else
			{
				return RGB2BGR(color.Red, color.Green, color.Blue);
			}
		}

		/// <summary>
		/// Puts red in bits 0-7, green in bits 8-15 and blue in bits 16-23. For example, (255, 128,
		/// 64) gives 0xFF | 0x8000 | 0x400000 = 0x4080FF, which matches the single-int overload's
		/// output for 0xFF8040. Nothing is masked, so each channel must lie in 0..255 or it spills
		/// into the next one.
		/// </summary>
		public static int RGB2BGR(int r, int g, int b)
		{
			g <<= 8;
			b <<= 16;
			return r | g | b;
		}

		/// <summary>
		/// Matched against the rdsv821 extension's verticalAlignment string with ==, which compares
		/// ordinally and case-sensitively. "Super" or "SUB" therefore fall through to DEFAULT.
		/// </summary>
		private const string RALIGN_SUPERSCRIPT = "super";
		private const string RALIGN_SUBSCRIPT = "sub";

		/// <summary>
		/// INCH_TO_CM times CM_TO_MM gives 25.4 millimetres per inch. ConvertSize divides by that
		/// product to turn millimetres into units at 96 per inch.
		/// </summary>
		private const float INCH_TO_CM = (float)2.540;
		private const float CM_TO_MM = (float)10.0;
		private const float PICA_TO_PT = (float)12.0;

		/// <summary>
		/// Converts a service size into one float according to its unit. A null size gives 0, an
		/// inch gives 96 and a millimetre 96/25.4 (at a fixed 96 per inch), a pixel stays as it is, a
		/// pica value is multiplied by 12 (2 picas give 24), and any unit not listed passes through
		/// unchanged. Keep this in step with the RDS85 overload below, which uses the same factors.
		/// </summary>
		public static float ConvertSize(RDS821.SizeValue val)
		{
			if (val == null)
			{
				return 0;
			}
			else
			{
				float v = 0;
				float dpi = (float)96.0;
				switch (val.units)
				{
					case RDS821.SizeUnitEnum.inch:
					{
						v = (float)val.val * dpi;
						break;
					}
					case RDS821.SizeUnitEnum.millimeter:
					{
						v = (float)val.val * dpi / (INCH_TO_CM * CM_TO_MM);
						break;
					}
					case RDS821.SizeUnitEnum.pixel:
					{
						v = (float)val.val;
						break;
					}
					case RDS821.SizeUnitEnum.pica:
					{
						v = (float)val.val * PICA_TO_PT;
						break;
					}
					default:
					{
						v = (float)val.val;
						break;
					}
				}
				return v;
			}
		}

		/// <summary>
		/// Uses the same branches as the rdsv821 overload, switching over the rdsv85 unit enum. For
		/// example, 2 inches gives 192, 10 pixels stays 10, and 6 millimetres gives 6 * 96 / 25.4 ≈
		/// 22.68.
		/// </summary>
		public static float ConvertSize(RDS85.SizeValue val)
		{
			if (val == null)
			{
				return 0;
			}
			else
			{
				float v = 0;
				float dpi = (float)96.0;
				switch (val.units)
				{
					case RDS85.SizeUnitEnum.inch:
					{
						v = (float)val.val * dpi;
						break;
					}
					case RDS85.SizeUnitEnum.millimeter:
					{
						v = (float)val.val * dpi / (INCH_TO_CM * CM_TO_MM);
						break;
					}
					case RDS85.SizeUnitEnum.pixel:
					{
						v = (float)val.val;
						break;
					}
					case RDS85.SizeUnitEnum.pica:
					{
						v = (float)val.val * PICA_TO_PT;
						break;
					}
					default:
					{
						v = (float)val.val;
						break;
					}
				}
				return v;
			}
		}

		/// <summary>
		/// Copies a CCSv1 struct field by field and keeps a reference to the struct in m_style. The
		/// struct must not be null, because its members are read without a check. Alignment,
		/// borders, sizes, padding, direction and wrapping are not read here, so they keep their
		/// field defaults.
		/// </summary>
		public Style(COGIOS.CCSv1.StyleStruct style)
		{
			m_style = style;
			m_name = style.name;
			m_bgColor = RGB2BGR(style.BgndColor);
			m_fontColor = RGB2BGR(style.fontColor);
			m_fontSize = style.fontSize;
			// Single and double quote characters are removed anywhere in the family name, so
			// "\"Times New Roman\"" becomes Times New Roman. A null family skips the stripping and
			// is stored as null, unlike the group constructors, which keep string.Empty.
			string family = style.fontFamily;
			if (family != null)
			{
				family = family.Replace("'", "");
				family = family.Replace("\"", "");
			}
			m_fontFamily = family;
			// Set unconditionally here, because this struct always carries the four style
			// booleans.
			m_isFontStyleSpecified = true;
			m_isBold = style.isBold;
			m_isItalics = style.isItalics;
			m_isStrikethru = style.isStrikethru;
			m_isUnderline = style.isUnderline;
			m_pattern = (int)style.pattern;
		}

		/// <summary>
		/// Maps an rdsv821 style group onto the fields. Every optional branch is checked for null
		/// or its matching *Specified flag, so missing parts keep the field defaults. Only the
		/// group itself and its name are read without a check.
		/// </summary>
		public Style(RDS821.StyleGroup style)
		{
			m_name = style.name;

			// With no bgColor the white default remains, rather than the 0 that RGB2BGR would
			// return for null.
			if (style.bgColor != null)
			{
				m_bgColor = RGB2BGR(style.bgColor);
			}
			// fgColor is passed even when null, and then gives 0.
			m_fontColor = RGB2BGR(style.fgColor);
			if (style.font != null)
			{
				if (style.font.size != null)
				{
					// The converted size is truncated toward zero by the int cast. For example, a
					// 3 millimetre font gives 3 * 96 / 25.4 ≈ 11.34, which is stored as 11.
					m_fontSize = (int)ConvertSize(style.font.size);
				}

				if (style.font.family != null)
				{
					m_fontFamily = style.font.family;
				}

				// All four flags are copied together and isFontStyleSpecified is raised. Without a
				// fontStyle they stay false and the flag stays false.
				if (style.font.fontStyle != null)
				{
					m_isFontStyleSpecified = true;
					m_isBold = style.font.fontStyle.bold;
					m_isItalics = style.font.fontStyle.italics;
					m_isStrikethru = style.font.fontStyle.strikethrough;
					m_isUnderline = style.font.fontStyle.underline;
				}
			}
			// Checked against vAlignSpecified because the enum always has some value. Without the
			// check, an absent alignment would be read as whatever that default value maps to.
			if (style.vAlignSpecified)
			{
				switch (style.vAlign)
				{
					case RDS821.VAlignEnum.top:
						{
							m_valign = Prirevia.DALBENOR.Engine.ReportData.Style.VAlign.TOP;
							break;
						}
					case RDS821.VAlignEnum.middle:
						{
							m_valign = Prirevia.DALBENOR.Engine.ReportData.Style.VAlign.MIDDLE;
							break;
						}
					case RDS821.VAlignEnum.bottom:
						{
							m_valign = Prirevia.DALBENOR.Engine.ReportData.Style.VAlign.BOTTOM;
							break;
						}
					default:
						{
							m_valign = Prirevia.DALBENOR.Engine.ReportData.Style.VAlign.DEFAULT;
							break;
						}
				}
			}
			// Follows the same pattern as the vertical case: only a specified hAlign is mapped,
			// and any enum member not listed becomes DEFAULT.
			if (style.hAlignSpecified)
			{
				switch (style.hAlign)
				{
					case RDS821.HAlignEnum.center:
						{
							m_halign = Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.CENTER;
							break;
						}
					case RDS821.HAlignEnum.justify:
						{
							m_halign = Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.JUSTIFY;
							break;
						}
					case RDS821.HAlignEnum.left:
						{
							m_halign = Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.LEFT;
							break;
						}
					case RDS821.HAlignEnum.right:
						{
							m_halign = Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.RIGHT;
							break;
						}
					default:
						{
							m_halign = Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.DEFAULT;
							break;
						}
				}
			}
			// Height and width are converted only when present; otherwise they stay 0.
			if (style.boxStyle != null)
			{
				if (style.boxStyle.height != null)
				{
					m_height = ConvertSize(style.boxStyle.height);
				}
				if (style.boxStyle.width != null)
				{
					m_width = ConvertSize(style.boxStyle.width);
				}
				if (style.boxStyle.border != null)
				{
					// For each side, the colour is converted first, and a null colour gives 0. The
					// line style is mapped only when lineStyleSpecified is set, and any member not
					// listed becomes NONE. An unspecified style leaves the Border's initial style
					// in place.
					if (style.boxStyle.border.top != null)
					{
						m_top.color = RGB2BGR(style.boxStyle.border.top.color);
						if (style.boxStyle.border.top.lineStyleSpecified)
						{
							switch (style.boxStyle.border.top.lineStyle)
							{
								case RDS821.LineStyleEnum.dashed:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DASHED;
										break;
									}
								case RDS821.LineStyleEnum.dotted:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOTTED;
										break;
									}
								case RDS821.LineStyleEnum.@double:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOUBLE;
										break;
									}
								case RDS821.LineStyleEnum.groove:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.GROOVE;
										break;
									}
								case RDS821.LineStyleEnum.inset:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.INSET;
										break;
									}
								case RDS821.LineStyleEnum.outset:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.OUTSET;
										break;
									}
								case RDS821.LineStyleEnum.ridge:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.RIDGE;
										break;
									}
								case RDS821.LineStyleEnum.solid:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.SOLID;
										break;
									}
								default:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.NONE;
										break;
									}
							}
						}
						// ConvertSize returns 0 for a null width, so a top border without a width
						// gets width 0.
						m_top.width = ConvertSize(style.boxStyle.border.top.width);
					}
					if (style.boxStyle.border.bottom != null)
					{
						m_bottom.color = RGB2BGR(style.boxStyle.border.bottom.color);
						if (style.boxStyle.border.bottom.lineStyleSpecified)
						{
							switch (style.boxStyle.border.bottom.lineStyle)
							{
								case RDS821.LineStyleEnum.dashed:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DASHED;
										break;
									}
								case RDS821.LineStyleEnum.dotted:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOTTED;
										break;
									}
								case RDS821.LineStyleEnum.@double:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOUBLE;
										break;
									}
								case RDS821.LineStyleEnum.groove:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.GROOVE;
										break;
									}
								case RDS821.LineStyleEnum.inset:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.INSET;
										break;
									}
								case RDS821.LineStyleEnum.outset:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.OUTSET;
										break;
									}
								case RDS821.LineStyleEnum.ridge:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.RIDGE;
										break;
									}
								case RDS821.LineStyleEnum.solid:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.SOLID;
										break;
									}
								default:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.NONE;
										break;
									}
							}
							m_bottom.width = ConvertSize(style.boxStyle.border.bottom.width);
						}
					}
					if (style.boxStyle.border.left != null)
					{
						m_left.color = RGB2BGR(style.boxStyle.border.left.color);
						if (style.boxStyle.border.left.lineStyleSpecified)
						{
							switch (style.boxStyle.border.left.lineStyle)
							{
								case RDS821.LineStyleEnum.dashed:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DASHED;
										break;
									}
								case RDS821.LineStyleEnum.dotted:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOTTED;
										break;
									}
								case RDS821.LineStyleEnum.@double:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOUBLE;
										break;
									}
								case RDS821.LineStyleEnum.groove:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.GROOVE;
										break;
									}
								case RDS821.LineStyleEnum.inset:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.INSET;
										break;
									}
								case RDS821.LineStyleEnum.outset:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.OUTSET;
										break;
									}
								case RDS821.LineStyleEnum.ridge:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.RIDGE;
										break;
									}
								case RDS821.LineStyleEnum.solid:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.SOLID;
										break;
									}
								default:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.NONE;
										break;
									}
							}
							m_left.width = ConvertSize(style.boxStyle.border.left.width);
						}
					}
					if (style.boxStyle.border.right != null)
					{
						m_right.color = RGB2BGR(style.boxStyle.border.right.color);
						if (style.boxStyle.border.right.lineStyleSpecified)
						{
							switch (style.boxStyle.border.right.lineStyle)
							{
								case RDS821.LineStyleEnum.dashed:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DASHED;
										break;
									}
								case RDS821.LineStyleEnum.dotted:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOTTED;
										break;
									}
								case RDS821.LineStyleEnum.@double:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOUBLE;
										break;
									}
								case RDS821.LineStyleEnum.groove:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.GROOVE;
										break;
									}
								case RDS821.LineStyleEnum.inset:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.INSET;
										break;
									}
								case RDS821.LineStyleEnum.outset:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.OUTSET;
										break;
									}
								case RDS821.LineStyleEnum.ridge:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.RIDGE;
										break;
									}
								case RDS821.LineStyleEnum.solid:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.SOLID;
										break;
									}
								default:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.NONE;
										break;
									}
							}
						}
						m_right.width = ConvertSize(style.boxStyle.border.right.width);
					}
				}
				// Each padding side is converted only when present. A missing side keeps -1 rather
				// than 0.
				if (style.boxStyle.padding != null)
				{
					if (style.boxStyle.padding.top != null)
					{
						m_topPadding = ConvertSize(style.boxStyle.padding.top);
					}
					if (style.boxStyle.padding.left != null)
					{
						m_leftPadding = ConvertSize(style.boxStyle.padding.left);
					}
					if (style.boxStyle.padding.right != null)
					{
						m_rightPadding = ConvertSize(style.boxStyle.padding.right);
					}
					if (style.boxStyle.padding.bottom != null)
					{
						m_bottomPadding = ConvertSize(style.boxStyle.padding.bottom);
					}
				}
			}
			// Wrapping and direction are each copied only when their *Specified flag is set. The
			// direction enum maps member by member, with anything else becoming DEFAULT.
			if (style.textStyle != null)
			{
				if (style.textStyle.wrappingSpecified)
				{
					m_wordWrap = style.textStyle.wrapping;
				}
				if (style.textStyle.directionSpecified)
				{
					switch (style.textStyle.direction)
					{
						case RDS821.TextDirectionEnum.left_to_right:
							{
								m_direction = Prirevia.DALBENOR.Engine.ReportData.Style.TextDirection.LEFT_TO_RIGHT;
								break;
							}
						case RDS821.TextDirectionEnum.right_to_left:
							{
								m_direction = Prirevia.DALBENOR.Engine.ReportData.Style.TextDirection.RIGHT_TO_LEFT;
								break;
							}
						case RDS821.TextDirectionEnum.inherit:
							{
								m_direction = Prirevia.DALBENOR.Engine.ReportData.Style.TextDirection.INHERIT;
								break;
							}
						default:
							{
								m_direction = Prirevia.DALBENOR.Engine.ReportData.Style.TextDirection.DEFAULT;
								break;
							}
					}
				}
			}
			// A missing extension or verticalAlignment leaves RAlign.DEFAULT. Only the exact
			// strings "super" and "sub" pick superscript or subscript, and any other text sets
			// DEFAULT.
			if (style.extension != null && style.extension.verticalAlignment != null)
			{
				if (style.extension.verticalAlignment == RALIGN_SUPERSCRIPT)
				{
					m_ralignment = Prirevia.DALBENOR.Engine.ReportData.Style.RAlign.SUPERSCRIPT;
				}
				else if (style.extension.verticalAlignment == RALIGN_SUBSCRIPT)
				{
					m_ralignment = Prirevia.DALBENOR.Engine.ReportData.Style.RAlign.SUBSCRIPT;
				}
				else
				{
					m_ralignment = Prirevia.DALBENOR.Engine.ReportData.Style.RAlign.DEFAULT;
				}
			}
		}

		/// <summary>
		/// Mirrors the rdsv821 constructor for the rdsv85 types, with two differences. It detects a
		/// transparent background, and it takes superscript and subscript from the vAlign enum
		/// instead of an extension string.
		/// </summary>
		public Style(RDS85.StyleGroup style)
		{
			m_name = style.name;

			if (style.bgColor != null)
			{
				m_bgColor = RGB2BGR(style.bgColor);
				// Background color can be a transparent alpha
				if ((style.bgColor.AlphaSpecified) && (style.bgColor.Alpha == 0.0d))
				{
					// Only an alpha that is specified and exactly 0.0 counts as transparent, so
					// 0.5 does not. The packed colour is still stored, and it ignores alpha.
					m_isTransparent = true;
				}
			}
			// A null fgColor gives 0 through RGB2BGR, the same as in the rdsv821 constructor.
			m_fontColor = RGB2BGR(style.fgColor);
			if (style.font != null)
			{
				if (style.font.size != null)
				{
					// Truncated to int after conversion. For example, 1.5 picas gives 18 and stays
					// 18.
					m_fontSize = (int)ConvertSize(style.font.size);
				}

				if (style.font.family != null)
				{
					m_fontFamily = style.font.family;
				}

				if (style.font.fontStyle != null)
				{
					m_isFontStyleSpecified = true;
					m_isBold = style.font.fontStyle.bold;
					m_isItalics = style.font.fontStyle.italics;
					m_isStrikethru = style.font.fontStyle.strikethrough;
					m_isUnderline = style.font.fontStyle.underline;
				}
			}
			// vAlign super and sub reach the default branch here and set VAlign.DEFAULT. The block
			// further down reads the same vAlign again and turns them into RAlign values.
			if (style.vAlignSpecified)
			{
				switch (style.vAlign)
				{
					case RDS85.VAlignEnum.top:
						{
							m_valign = Prirevia.DALBENOR.Engine.ReportData.Style.VAlign.TOP;
							break;
						}
					case RDS85.VAlignEnum.middle:
						{
							m_valign = Prirevia.DALBENOR.Engine.ReportData.Style.VAlign.MIDDLE;
							break;
						}
					case RDS85.VAlignEnum.bottom:
						{
							m_valign = Prirevia.DALBENOR.Engine.ReportData.Style.VAlign.BOTTOM;
							break;
						}
					default:
						{
							m_valign = Prirevia.DALBENOR.Engine.ReportData.Style.VAlign.DEFAULT;
							break;
						}
				}
			}
			if (style.hAlignSpecified)
			{
				switch (style.hAlign)
				{
					case RDS85.HAlignEnum.center:
						{
							m_halign = Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.CENTER;
							break;
						}
					case RDS85.HAlignEnum.justify:
						{
							m_halign = Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.JUSTIFY;
							break;
						}
					case RDS85.HAlignEnum.left:
						{
							m_halign = Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.LEFT;
							break;
						}
					case RDS85.HAlignEnum.right:
						{
							m_halign = Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.RIGHT;
							break;
						}
					default:
						{
							m_halign = Prirevia.DALBENOR.Engine.ReportData.Style.HAlign.DEFAULT;
							break;
						}
				}
			}
			if (style.boxStyle != null)
			{
				if (style.boxStyle.height != null)
				{
					m_height = ConvertSize(style.boxStyle.height);
				}
				if (style.boxStyle.width != null)
				{
					m_width = ConvertSize(style.boxStyle.width);
				}
				if (style.boxStyle.border != null)
				{
					if (style.boxStyle.border.top != null)
					{
						m_top.color = RGB2BGR(style.boxStyle.border.top.color);
						if (style.boxStyle.border.top.lineStyleSpecified)
						{
							switch (style.boxStyle.border.top.lineStyle)
							{
								case RDS85.LineStyleEnum.dashed:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DASHED;
										break;
									}
								case RDS85.LineStyleEnum.dotted:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOTTED;
										break;
									}
								case RDS85.LineStyleEnum.@double:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOUBLE;
										break;
									}
								case RDS85.LineStyleEnum.groove:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.GROOVE;
										break;
									}
								case RDS85.LineStyleEnum.inset:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.INSET;
										break;
									}
								case RDS85.LineStyleEnum.outset:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.OUTSET;
										break;
									}
								case RDS85.LineStyleEnum.ridge:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.RIDGE;
										break;
									}
								case RDS85.LineStyleEnum.solid:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.SOLID;
										break;
									}
								default:
									{
										m_top.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.NONE;
										break;
									}
							}
						}
						m_top.width = ConvertSize(style.boxStyle.border.top.width);
					}
					if (style.boxStyle.border.bottom != null)
					{
						m_bottom.color = RGB2BGR(style.boxStyle.border.bottom.color);
						if (style.boxStyle.border.bottom.lineStyleSpecified)
						{
							switch (style.boxStyle.border.bottom.lineStyle)
							{
								case RDS85.LineStyleEnum.dashed:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DASHED;
										break;
									}
								case RDS85.LineStyleEnum.dotted:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOTTED;
										break;
									}
								case RDS85.LineStyleEnum.@double:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOUBLE;
										break;
									}
								case RDS85.LineStyleEnum.groove:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.GROOVE;
										break;
									}
								case RDS85.LineStyleEnum.inset:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.INSET;
										break;
									}
								case RDS85.LineStyleEnum.outset:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.OUTSET;
										break;
									}
								case RDS85.LineStyleEnum.ridge:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.RIDGE;
										break;
									}
								case RDS85.LineStyleEnum.solid:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.SOLID;
										break;
									}
								default:
									{
										m_bottom.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.NONE;
										break;
									}
							}
							m_bottom.width = ConvertSize(style.boxStyle.border.bottom.width);
						}
					}
					if (style.boxStyle.border.left != null)
					{
						m_left.color = RGB2BGR(style.boxStyle.border.left.color);
						if (style.boxStyle.border.left.lineStyleSpecified)
						{
							switch (style.boxStyle.border.left.lineStyle)
							{
								case RDS85.LineStyleEnum.dashed:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DASHED;
										break;
									}
								case RDS85.LineStyleEnum.dotted:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOTTED;
										break;
									}
								case RDS85.LineStyleEnum.@double:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOUBLE;
										break;
									}
								case RDS85.LineStyleEnum.groove:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.GROOVE;
										break;
									}
								case RDS85.LineStyleEnum.inset:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.INSET;
										break;
									}
								case RDS85.LineStyleEnum.outset:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.OUTSET;
										break;
									}
								case RDS85.LineStyleEnum.ridge:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.RIDGE;
										break;
									}
								case RDS85.LineStyleEnum.solid:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.SOLID;
										break;
									}
								default:
									{
										m_left.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.NONE;
										break;
									}
							}
							m_left.width = ConvertSize(style.boxStyle.border.left.width);
						}
					}
					if (style.boxStyle.border.right != null)
					{
						m_right.color = RGB2BGR(style.boxStyle.border.right.color);
						if (style.boxStyle.border.right.lineStyleSpecified)
						{
							switch (style.boxStyle.border.right.lineStyle)
							{
								case RDS85.LineStyleEnum.dashed:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DASHED;
										break;
									}
								case RDS85.LineStyleEnum.dotted:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOTTED;
										break;
									}
								case RDS85.LineStyleEnum.@double:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.DOUBLE;
										break;
									}
								case RDS85.LineStyleEnum.groove:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.GROOVE;
										break;
									}
								case RDS85.LineStyleEnum.inset:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.INSET;
										break;
									}
								case RDS85.LineStyleEnum.outset:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.OUTSET;
										break;
									}
								case RDS85.LineStyleEnum.ridge:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.RIDGE;
										break;
									}
								case RDS85.LineStyleEnum.solid:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.SOLID;
										break;
									}
								default:
									{
										m_right.style = Prirevia.DALBENOR.Engine.ReportData.Style.LineStyle.NONE;
										break;
									}
							}
						}
						m_right.width = ConvertSize(style.boxStyle.border.right.width);
					}
				}
				if (style.boxStyle.padding != null)
				{
					if (style.boxStyle.padding.top != null)
					{
						m_topPadding = ConvertSize(style.boxStyle.padding.top);
					}
					if (style.boxStyle.padding.left != null)
					{
						m_leftPadding = ConvertSize(style.boxStyle.padding.left);
					}
					if (style.boxStyle.padding.right != null)
					{
						m_rightPadding = ConvertSize(style.boxStyle.padding.right);
					}
					if (style.boxStyle.padding.bottom != null)
					{
						m_bottomPadding = ConvertSize(style.boxStyle.padding.bottom);
					}
				}
			}
			if (style.textStyle != null)
			{
				if (style.textStyle.wrappingSpecified)
				{
					m_wordWrap = style.textStyle.wrapping;
				}
				if (style.textStyle.directionSpecified)
				{
					switch (style.textStyle.direction)
					{
						case RDS85.TextDirectionEnum.left_to_right:
							{
								m_direction = Prirevia.DALBENOR.Engine.ReportData.Style.TextDirection.LEFT_TO_RIGHT;
								break;
							}
						case RDS85.TextDirectionEnum.right_to_left:
							{
								m_direction = Prirevia.DALBENOR.Engine.ReportData.Style.TextDirection.RIGHT_TO_LEFT;
								break;
							}
						case RDS85.TextDirectionEnum.inherit:
							{
								m_direction = Prirevia.DALBENOR.Engine.ReportData.Style.TextDirection.INHERIT;
								break;
							}
						default:
							{
								m_direction = Prirevia.DALBENOR.Engine.ReportData.Style.TextDirection.DEFAULT;
								break;
							}
					}
				}
			}
			// Reads vAlign a second time. For example, vAlign super gives VAlignment DEFAULT from
			// the switch above and RAlignment SUPERSCRIPT here, while vAlign top gives TOP and
			// RAlign DEFAULT.
			if (style.vAlignSpecified)
			{
				if (style.vAlign == RDS85.VAlignEnum.super)
				{
					m_ralignment = Prirevia.DALBENOR.Engine.ReportData.Style.RAlign.SUPERSCRIPT;
				}
				else if (style.vAlign == RDS85.VAlignEnum.sub)
				{
					m_ralignment = Prirevia.DALBENOR.Engine.ReportData.Style.RAlign.SUBSCRIPT;
				}
				else
				{
					m_ralignment = Prirevia.DALBENOR.Engine.ReportData.Style.RAlign.DEFAULT;
				}
			}
		}

		/// <summary>
		/// The only property with a setter, so a style can be renamed after construction. No other
		/// field changes once a constructor returns.
		/// </summary>
		public override string Name
		{
			get
			{
				return m_name;
			}
			set
			{
				m_name = value;
			}
		}

		/// <summary>
		/// Returns the BGR-packed int with red in the low byte. It is 0xFFFFFF when a group source
		/// gave no background.
		/// </summary>
		public override int BgndColor
		{
			get
			{
				return m_bgColor;
			}
		}

		public override int fontColor
		{
			get
			{
				return m_fontColor;
			}
		}

		/// <summary>
		/// Already truncated to a whole number by the group constructors. The CCSv1 value is
		/// returned as given.
		/// </summary>
		public override int fontSize
		{
			get
			{
				return m_fontSize;
			}
		}

		/// <summary>
		/// Is string.Empty for a group source without a family, but can be null for a CCSv1 source
		/// whose family was null.
		/// </summary>
		public override string fontFamily
		{
			get
			{
				return m_fontFamily;
			}
		}

		/// <summary>
		/// When false, the four font style booleans below are just their false defaults and were
		/// not read from the source.
		/// </summary>
		public override bool isFontStyleSpecified
		{
			get
			{
				return m_isFontStyleSpecified;
			}
		}

		public override bool isTransparent
		{
			get
			{
				return m_isTransparent;
			}
		}

		public override bool isBold
		{
			get
			{
				return m_isBold;
			}
		}

		public override bool isItalics
		{
			get
			{
				return m_isItalics;
			}
		}

		public override bool isStrikethru
		{
			get
			{
				return m_isStrikethru;
			}
		}

		public override bool isUnderline
		{
			get
			{
				return m_isUnderline;
			}
		}

		/// <summary>
		/// Non-zero only for styles built from a CCSv1 struct.
		/// </summary>
		public override int Pattern
		{
			get
			{
				return m_pattern;
			}
		}

		public override Prirevia.DALBENOR.Engine.ReportData.Style.HAlign HAlignment
		{
			get
			{
				return m_halign;
			}
		}

		/// <summary>
		/// Returns only TOP, MIDDLE, BOTTOM or DEFAULT. Superscript and subscript are reported
		/// through RAlignment instead.
		/// </summary>
		public override Prirevia.DALBENOR.Engine.ReportData.Style.VAlign VAligment
		{
			get
			{
				return m_valign;
			}
		}

		/// <summary>
		/// Returns the Border field the constructor filled in. A side the source never named still
		/// has the Border's initial values.
		/// </summary>
		public override Prirevia.DALBENOR.Engine.ReportData.Style.Border TopBorder
		{
			get
			{
				return m_top;
			}
		}

		public override Prirevia.DALBENOR.Engine.ReportData.Style.Border BottomBorder
		{
			get
			{
				return m_bottom;
			}
		}

		public override Prirevia.DALBENOR.Engine.ReportData.Style.Border LeftBorder
		{
			get
			{
				return m_left;
			}
		}

		public override Prirevia.DALBENOR.Engine.ReportData.Style.Border RightBorder
		{
			get
			{
				return m_right;
			}
		}

		public override Prirevia.DALBENOR.Engine.ReportData.Style.TextDirection Direction
		{
			get
			{
				return m_direction;
			}
		}

		public override bool StrictLineBreaking
		{
			get
			{
				return m_strictBreaking;
			}
		}

		public override bool WordWrap
		{
			get
			{
				return m_wordWrap;
			}
		}

		/// <summary>
		/// Width and Height are 0 when the source had no box size.
		/// </summary>
		public override float Width
		{
			get
			{
				return m_width;
			}
		}

		public override float Height
		{
			get
			{
				return m_height;
			}
		}

		/// <summary>
		/// Is DEFAULT for CCSv1 sources and for group sources without a super or sub setting.
		/// </summary>
		public override Prirevia.DALBENOR.Engine.ReportData.Style.RAlign RAlignment
		{
			get
			{
				return m_ralignment;
			}
		}

		/// <summary>
		/// Each padding property returns -1 when the source did not give that side, so callers can
		/// tell it apart from an explicit 0.
		/// </summary>
		public override float TopPadding
		{
			get
			{
				return m_topPadding;
			}
		}

		public override float LeftPadding
		{
			get
			{
				return m_leftPadding;
			}
		}

		public override float RightPadding
		{
			get
			{
				return m_rightPadding;
			}
		}

		public override float BottomPadding
		{
			get
			{
				return m_bottomPadding;
			}
		}
	}
}
