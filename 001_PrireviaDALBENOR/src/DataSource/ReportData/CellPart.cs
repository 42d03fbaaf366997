/*
 * Turns one report cell from any of four wire formats into a single read-only value. The formats
 * are a CCSv1 column, a CCSv1 report element, and rdsv821 or rdsv85 report elements. Each
 * constructor fills the raw value, an optional formatted value, a data-format pattern, a style
 * list and a CellValueType once, and the overridden properties then only read those fields. Text
 * frames get their date and time separators normalised, their format pattern unescaped, and for
 * rdsv sources the value and pattern may be rescaled together by ReportDataHelper.AdjustToScale.
 * Charts and images become Image parts whose value is a URL.
 */
using System;

namespace Prirevia.DALBENOR.DataSource.ReportData
{
	[Serializable]
	public class CellPart : Prirevia.DALBENOR.Engine.ReportData.CellPart
	{
		/// <summary>
		/// Starts as an empty array; only the rdsv text-frame paths replace it, with whatever style
		/// array the frame carries.
		/// </summary>
		protected string[] m_style = new string[0];
		protected string m_value=string.Empty;
		/// <summary>
		/// Left empty unless a source supplies a formatted value; while empty or null,
		/// FormattedValue returns m_value instead.
		/// </summary>
		protected string m_FmtValue=string.Empty;
		protected string m_dataFormat=string.Empty;
		/// <summary>
		/// Stays Unknown when a constructor matches none of its cases, for example an rdsv element
		/// that is neither text frame, chart nor image.
		/// </summary>
		protected Prirevia.DALBENOR.Engine.ReportData.CellValueType m_valueType=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Unknown;

		/// <summary>
		/// Produces an empty Text part.
		/// </summary>
		public CellPart()
		{
			m_value=string.Empty;
			m_valueType=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Text;
		}

		public CellPart(string value)
		{
			m_value=value;
			m_valueType=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Text;
		}

		/// <summary>
		/// Uses the column's name as the cell text.
		/// </summary>
		public CellPart(GalnoVex.Communications.CCSv1.MRowColumn rowcol)
		{
			m_value=rowcol.name;
			m_valueType=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Text;
		}

        public CellPart(GalnoVex.Communications.rdsv821.ReportElement elem)
        {
            if (elem.Item is GalnoVex.Communications.rdsv821.TextFrame)
            {
                GalnoVex.Communications.rdsv821.TextFrame tf = elem.Item as GalnoVex.Communications.rdsv821.TextFrame;

                // Every 'T' in a date, time or datetime value becomes a space, so a value shaped
                // "yyyy-MM-ddTHH:mm:ss" reads "yyyy-MM-dd HH:mm:ss"; other types keep the value as
                // sent.
                if ((tf.valTyp == GalnoVex.Communications.rdsv821.TFValueTypeEnum.Date) ||
                    (tf.valTyp == GalnoVex.Communications.rdsv821.TFValueTypeEnum.Datetime) ||
                    (tf.valTyp == GalnoVex.Communications.rdsv821.TFValueTypeEnum.Time))
                {
                    this.m_value = tf.val.Replace('T', ' ');
                }
                else
                {
                    m_value = tf.val;
                }

                this.m_FmtValue = tf.fmtVal;
                this.m_dataFormat = tf.exclPatrn;
                // Unescaping runs before scaling because AdjustToScale rewrites both the pattern
                // and the already-normalised value by reference; with no pattern neither step
                // runs.
                if (m_dataFormat != null)
                {
                    this.m_dataFormat = ParseDataFormat(m_dataFormat);
                    if (tf.fmtScaleSpecified)
                    {
                        ReportDataHelper.AdjustToScale(tf.fmtScale, ref m_dataFormat, ref m_value);
                    }

                }

                // A value type outside these cases leaves m_valueType at Unknown.
                switch (tf.valTyp)
                {
                    case GalnoVex.Communications.rdsv821.TFValueTypeEnum.Date:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Date;
                        break;
                    case GalnoVex.Communications.rdsv821.TFValueTypeEnum.Time:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Time;
                        break;
                    case GalnoVex.Communications.rdsv821.TFValueTypeEnum.Datetime:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Datetime;
                        break;
                    case GalnoVex.Communications.rdsv821.TFValueTypeEnum.Number:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Number;
                        break;
                    case GalnoVex.Communications.rdsv821.TFValueTypeEnum.Currency:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Currency;
                        break;
                    case GalnoVex.Communications.rdsv821.TFValueTypeEnum.Percent:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Percent;
                        break;
                    case GalnoVex.Communications.rdsv821.TFValueTypeEnum.Text:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Text;
                        break;
                    case GalnoVex.Communications.rdsv821.TFValueTypeEnum.TimeInterval:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.TimeInterval;
                        break;
                    default:
                        break;
                }

                this.m_style = tf.style;
            }
            else if (elem.Item is GalnoVex.Communications.rdsv821.Chart)
            {
                // Charts and images both become Image parts whose value is their URL; format,
                // formatted value and style stay empty.
                GalnoVex.Communications.rdsv821.Chart chart = elem.Item as GalnoVex.Communications.rdsv821.Chart;
                m_value = chart.url;
                m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Image;
            }
            else if (elem.Item is GalnoVex.Communications.rdsv821.Image)
            {
                GalnoVex.Communications.rdsv821.Image chart = elem.Item as GalnoVex.Communications.rdsv821.Image;
                m_value = chart.url;
                m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Image;
            }
        }

        /// <summary>
        /// Same mapping as the rdsv821 constructor, but a Repeater is also accepted and read
        /// through the text frame of its first item.
        /// </summary>
        public CellPart(GalnoVex.Communications.rdsv85.ReportElement elem)
        {
            if ((elem.Item is GalnoVex.Communications.rdsv85.TextFrame) ||
                (elem.Item is GalnoVex.Communications.rdsv85.Repeater))
            {
                GalnoVex.Communications.rdsv85.TextFrame tf 
                    = elem.Item as GalnoVex.Communications.rdsv85.TextFrame;
                // A Repeater makes the cast above yield null, so the frame is taken from item[0];
                // if that is not a text frame either, the part stays empty and Unknown.
                if(tf == null )
                {
                    tf = (elem.Item as GalnoVex.Communications.rdsv85.Repeater)
                        .item[0].Item as GalnoVex.Communications.rdsv85.TextFrame;
                    if( tf == null )
                        // should never happen
                        return;
                }

                if ((tf.valTyp == GalnoVex.Communications.rdsv85.TFValueTypeEnum.Date) ||
                    (tf.valTyp == GalnoVex.Communications.rdsv85.TFValueTypeEnum.Datetime) ||
                    (tf.valTyp == GalnoVex.Communications.rdsv85.TFValueTypeEnum.Time))
                {
                    this.m_value = tf.val.Replace('T', ' ');
                }
                else
                {
                    m_value = tf.val;
                }

                this.m_FmtValue = tf.fmtVal;
                this.m_dataFormat = tf.exclPatrn;
                if (m_dataFormat != null)
                {
                    this.m_dataFormat = ParseDataFormat(m_dataFormat);
                    if (tf.fmtScaleSpecified)
                    {
                        ReportDataHelper.AdjustToScale(tf.fmtScale, ref m_dataFormat, ref m_value);
                    }

                }

                switch (tf.valTyp)
                {
                    case GalnoVex.Communications.rdsv85.TFValueTypeEnum.Date:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Date;
                        break;
                    case GalnoVex.Communications.rdsv85.TFValueTypeEnum.Time:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Time;
                        break;
                    case GalnoVex.Communications.rdsv85.TFValueTypeEnum.Datetime:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Datetime;
                        break;
                    case GalnoVex.Communications.rdsv85.TFValueTypeEnum.Number:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Number;
                        break;
                    case GalnoVex.Communications.rdsv85.TFValueTypeEnum.Currency:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Currency;
                        break;
                    case GalnoVex.Communications.rdsv85.TFValueTypeEnum.Percent:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Percent;
                        break;
                    case GalnoVex.Communications.rdsv85.TFValueTypeEnum.Text:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Text;
                        break;
                    case GalnoVex.Communications.rdsv85.TFValueTypeEnum.TimeInterval:
                        m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.TimeInterval;
                        break;
                    default:
                        break;
                }

                this.m_style = tf.style;
            }
            else if (elem.Item is GalnoVex.Communications.rdsv85.Chart)
            {
                GalnoVex.Communications.rdsv85.Chart chart 
                    = elem.Item as GalnoVex.Communications.rdsv85.Chart;
                m_value = chart.url;
                m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Image;
            }
            else if (elem.Item is GalnoVex.Communications.rdsv85.Image)
            {
                GalnoVex.Communications.rdsv85.Image chart 
                    = elem.Item as GalnoVex.Communications.rdsv85.Image;
                m_value = chart.url;
                m_valueType = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Image;
            }
        }

       public CellPart(GalnoVex.Communications.CCSv1.ReportElement part)
		{
			// A null element yields an empty Text part; element types other than image, chart and
			// td leave an empty value and Unknown type.
			if (part != null)
			{
				switch (part.type)
				{
					case GalnoVex.Communications.CCSv1.RepElType.image:
						m_value=part.content.image.url;
						m_valueType=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Image;
						break;
					case GalnoVex.Communications.CCSv1.RepElType.chart:
						m_value=part.content.chart.imageUrl;
						m_valueType=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Image;
						break;
					case GalnoVex.Communications.CCSv1.RepElType.td:
						// Unlike ParseDataFormat, this path removes every remaining backslash
						// after replacing the quote codes, so a doubled backslash disappears
						// entirely instead of leaving one backslash.
						m_dataFormat=part.content.textFrame.dataFormat;
						if (m_dataFormat!=null)
						{
							m_dataFormat=m_dataFormat.Replace("\\0022","\"");
							m_dataFormat=m_dataFormat.Replace("\\0027","'");
							m_dataFormat=m_dataFormat.Replace(@"\",string.Empty);
						}
						m_value=part.content.textFrame.value;
						// CCSv1 text values arrive HTML-encoded, so "&amp;" must become "&" before
						// the value is typed or split.
						m_value=System.Web.HttpUtility.HtmlDecode(m_value);
						// The wire type is upper-cased and stripped of spaces before lookup, so
						// "Time Interval" becomes "TIMEINTERVAL"; getValueType then also drops
						// '/', so "Date/Time" maps to Datetime.
						m_valueType=getValueType(part.content.textFrame.valueType.ToUpper().Replace(" ",string.Empty));
						switch (m_valueType)
						{
							case Prirevia.DALBENOR.Engine.ReportData.CellValueType.Date:
							{
								// Date keeps only the text before the first 'T'; with no 'T', or
								// 'T' at position 0, the value is left whole.
								int splitIndex=m_value.IndexOf('T');
								if (splitIndex>0)
								{
									m_value = m_value.Substring(0,splitIndex);
								}
							}break;
							case Prirevia.DALBENOR.Engine.ReportData.CellValueType.Time:
							{
								// Time keeps only the text after the first 'T', under the same
								// position-above-zero rule.
								int splitIndex=m_value.IndexOf('T');
								if (splitIndex>0)
								{
									m_value = m_value.Substring(splitIndex+1);
								}
							}break;
							case Prirevia.DALBENOR.Engine.ReportData.CellValueType.Datetime:
								// Datetime keeps both halves, turning every 'T' into a space.
								m_value = m_value.Replace("T"," ");
								break;
							default:
								break;
						}
						break;
				}
			}
			else
			{
				m_value=string.Empty;
				m_valueType=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Text;
			}
		}

		/// <summary>
		/// Maps a type name to CellValueType by exact, case-sensitive match after removing '/';
		/// callers pass it upper-cased without spaces, and any unmatched name gives Unknown.
		/// </summary>
		public static Prirevia.DALBENOR.Engine.ReportData.CellValueType getValueType(string type)
		{
			Prirevia.DALBENOR.Engine.ReportData.CellValueType returnVal = Prirevia.DALBENOR.Engine.ReportData.CellValueType.Unknown;
			type=type.Replace("/",string.Empty);
			switch(type)
			{
				case "CURRENCY":
					returnVal=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Currency;
					break;
				case "CUSTOM":
					returnVal=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Custom;
					break;
				case "DATE":
					returnVal=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Date;
					break;
				case "DATETIME":
					returnVal=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Datetime;
					break;
				case "NUMBER":
					returnVal=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Number;
					break;
				case "PERCENT":
					returnVal=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Percent;
					break;
				case "TEXT":
					returnVal=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Text;
					break;
				case "TIME":
					returnVal=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Time;
					break;
				case "TIMEINTERVAL":
					returnVal=Prirevia.DALBENOR.Engine.ReportData.CellValueType.TimeInterval;
					break;
				case "IMAGE":
					returnVal=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Image;
					break;
				default:
				returnVal=Prirevia.DALBENOR.Engine.ReportData.CellValueType.Unknown;
					break;
			}
			return returnVal;
		}

		
		/// <summary>
		/// Replaces the \0022 and \0027 codes with a double and a single quote. It then treats each
		/// remaining backslash as an escape that keeps the next character and drops itself, so
		/// "0\%" becomes "0%", a doubled backslash becomes one, and a lone trailing backslash is
		/// dropped. Patterns without a backslash are returned unchanged.
		/// </summary>
		private string ParseDataFormat(string dataFormat)
		{
			dataFormat=dataFormat.Replace("\\0022", "\"");
			dataFormat=dataFormat.Replace("\\0027", "'");

			if (dataFormat.Contains("\\"))
			{
				System.Text.StringBuilder sb = new System.Text.StringBuilder(dataFormat.Length);
				for (int i=0; i < dataFormat.Length; i++)
				{
					string currentChar = dataFormat.Substring(i, 1);
					if (currentChar.Equals("\\"))
					{
						if (i+1 < dataFormat.Length)
						{
							sb.Append(dataFormat.Substring(i+1, 1));
							i++;
						}
					} 
					else
					{
						sb.Append(currentChar);
					}
				}
				return sb.ToString();
			}
			else
			{
				return dataFormat;
			}
		}		
		#region Property Overloads
		public override string Value
		{
			get
			{
				return m_value;
			}
		}
		/// <summary>
		/// Prefers the formatted value and falls back to the raw value when it is null or empty.
		/// </summary>
		public override string FormattedValue
		{
			get
			{
				return string.IsNullOrEmpty(m_FmtValue)?m_value:m_FmtValue;

			}
		}

		public override string DataFormat
		{
			get
			{
				// Never returns null, although m_dataFormat can be null when the source sent no
				// pattern.
				return m_dataFormat==null?string.Empty:m_dataFormat;
			}
		}

		public override Prirevia.DALBENOR.Engine.ReportData.CellValueType ValueType
		{
			get
			{
				return m_valueType;
			}
		}

        /// <summary>
        /// Returns the stored array itself, which is empty for non-text parts.
        /// </summary>
        public override string[] Style
        {
            get
            {
                return this.m_style;
            }
        }
		#endregion
	}
}
