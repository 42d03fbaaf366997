/*
 * Keeps prompts in a Hashtable keyed by prompt name, where each value is an ArrayList of single
 * values (PromptValue) or start/end ranges (PromptValueRange), both built on APromptValue. The
 * collection also carries a URL, a prompt ID and an update method. UpdateOriginalPromptValue
 * snapshots the current use values, and CheckUseValueChanged compares against that snapshot, so it
 * only gives a meaningful answer after a snapshot has been taken. UpdatePrompts merges another
 * collection into this one key by key. Property-grid support sits alongside: a modal
 * cell-reference editor that works only in Excel, a converter between PromptValueType and
 * localized labels, and a holder for validation settings. Each serializable type pairs a
 * serialization constructor with a GetObjectData that uses the same key names.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Security;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Utility.Property;
using Prirevia.DALBENOR.Utility.Serialization;
using Prirevia.DALBENOR.Engine.DataSource;
using Prirevia.Office.Framework;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// Prompts collection - inherited from Hashtable
    /// </summary>
    [Serializable()]
    public class PromptsCollection : Hashtable, IReportPrompt, ISerializable
    {
        /// <summary>
        /// m_updateMethod is the current setting, and m_originalUpdateMethod is the copy taken at
        /// snapshot time. When they differ, CheckUseValueChanged reports a change.
        /// </summary>
        private PromptUpdateMethod m_updateMethod = PromptUpdateMethod.DoNotUpdate;
        private PromptUpdateMethod m_originalUpdateMethod = PromptUpdateMethod.DoNotUpdate;
        protected bool m_ForcePrompt = false;

        private string m_URL = string.Empty;
        private string m_PromptID = string.Empty;
        /// <summary>
        /// Snapshot holding one OriginalPrompt per non-null entry: the key and the entry's use
        /// values as strings.
        /// </summary>
        private List<OriginalPrompt> m_originalPromptValues = new List<OriginalPrompt>();

        public PromptsCollection() : base()
        {
        }

        public PromptsCollection(int capacity) : base (capacity)
        {
        }

        /// <summary>
        /// The base constructor restores the hashtable entries. The extra fields are read through
        /// SerializationHelper with defaults, so older streams still load. m_ForcePrompt is neither
        /// written nor read, so it comes back false.
        /// </summary>
        public PromptsCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            ILogEntry entry = Log.LogEntry(this, MethodInfo.GetCurrentMethod());
            m_URL = SerializationHelper.GetString(info, "m_URL", string.Empty);
            m_PromptID = SerializationHelper.GetString(info, "m_PromptID", string.Empty);
            m_originalPromptValues = SerializationHelper.GetValue(info, "m_originalPromptValues", typeof(List<OriginalPrompt>), new List<OriginalPrompt>()) as List<OriginalPrompt>;
            m_updateMethod = (PromptUpdateMethod)SerializationHelper.GetValue(info, "m_updateMethod", typeof(PromptUpdateMethod), PromptUpdateMethod.DoNotUpdate);
            m_originalUpdateMethod = (PromptUpdateMethod)SerializationHelper.GetValue(info, "m_originalUpdateMethod", typeof(PromptUpdateMethod), PromptUpdateMethod.DoNotUpdate);
            entry.Exit();
       }

        public string PromptURL
        {
            get { return m_URL; }
            set { m_URL = value; }
        }

        /// <summary>
        /// ID property.
        /// </summary>
        public string PromptID
        {
            get { return m_PromptID; }
            set { m_PromptID = value; }
        }

        public List<OriginalPrompt> OriginalPromptValues
        {
            get { return m_originalPromptValues; }
            set { m_originalPromptValues = value; }
        }

        public PromptUpdateMethod UpdateMethod
        {
            get { return m_updateMethod; }
            set { m_updateMethod = value; }
        }

        public PromptUpdateMethod OriginalUpdateMethod
        {
            get { return m_originalUpdateMethod; }
            set { m_originalUpdateMethod = value; }
        }

        public bool ForcePrompt
        {
            get { return m_ForcePrompt; }
            set
            {
                m_ForcePrompt = value;
            }
        }

        /// <summary>
        /// Determines whether the specified object value has always prompt in it.
        /// </summary>
        /// <returns>
        ///     <c>true</c> if the specified value types has always prompt; otherwise, <c>false</c>.
        /// </returns>
        public bool HasAlwaysPrompt()
        {
            // Returns true at the first single value whose Type is AlwaysPrompt, or the first
            // range whose start or end has that type. Null ends are skipped by IsAlwaysPrompt. An
            // empty collection gives false.
            IDictionaryEnumerator ide = this.GetEnumerator();
            bool result = false;
            while (ide.MoveNext())
            {
                if (ide.Value != null)
                {
                    ArrayList list = ide.Value as ArrayList;
                    // Each item is cast to APromptValue, so the list may hold only prompt values.
                    foreach (APromptValue apv in list)
                    {
                        if (apv is PromptValue)
                        {
                            if (IsAlwaysPrompt(apv as PromptValue))
                            {
                                return true;
                            }
                        }
                        else if (apv is PromptValueRange)
                        {
                            PromptValueRange range = apv as PromptValueRange;
                            if (IsAlwaysPrompt(range.Start))
                            {
                                return true;
                            }
                            if (IsAlwaysPrompt(range.End))
                            {
                                return true;
                            }

                        }
                    }
                }
            }
            return result;
        }

        private bool IsAlwaysPrompt(PromptValue pv)
        {
            if (pv != null && pv.Type == PromptValueType.AlwaysPrompt)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the URL after set.
        /// </summary>
        /// <returns></returns>
        public string GetPromptURLAfterSet()
        {
            // The prompt ID is appended as is, with '&' as the separator whatever m_URL holds. For
            // example, URL "r?a=1" and ID "7" give "r?a=1&promptID=7".
            return m_URL + "&promptID=" + m_PromptID;
        }

        /// <summary>
        /// Copies the display and use values from pv2 into pv1's fields. Type, cell reference and
        /// custom text stay as they were. A null pv1 leaves everything unchanged.
        /// </summary>
        protected void UpdatePrompt(PromptValue pv1, PromptValue pv2)
        {
            if (pv1 != null)
            {
                if (pv2 == null)
                {
                    pv1 = null;
                    return;
                }
                pv1.DisplayValue = pv2.DisplayValue;
                pv1.UseValue = pv2.UseValue;
            }
        }

        /// <summary>
        /// Both ranges must be non-null. Ends present on both sides are merged by the single-value
        /// overload; a null end on either side is replaced by pv2's end as it is.
        /// </summary>
        protected void UpdatePrompt(PromptValueRange pv1, PromptValueRange pv2)
        {
            UpdatePrompt(pv1.End, pv2.End);
            if (pv1.End == null || pv2.End == null)
            {
                pv1.End = pv2.End;
            }

            UpdatePrompt(pv1.Start, pv2.Start);
            if (pv1.Start == null || pv2.Start == null)
            {
                pv1.Start = pv2.Start;
            }
        }

        /// <summary>
        /// pv1 is passed by ref so that a replacement reaches the caller. Mixed kinds, for example
        /// a single value on one side and a range on the other, or a null on either side, fall to
        /// the else branch, where pv2 takes pv1's place.
        /// </summary>
        protected void UpdatePrompt(ref APromptValue pv1, APromptValue pv2)
        {
            // Only values of the same kind are merged field by field; otherwise pv2 replaces pv1.
            if ((pv1 is PromptValue) && (pv2 is PromptValue))
            {
                UpdatePrompt(pv1 as PromptValue, pv2 as PromptValue);
            }
            else if ((pv1 is PromptValueRange) && (pv2 is PromptValueRange))
            {
                UpdatePrompt(pv1 as PromptValueRange, pv2 as PromptValueRange);
            }
            else
            {
                pv1 = pv2;
            }
        }

        /// <summary>
        /// A null argument empties the entries, prompt ID and URL, but keeps the update methods and
        /// the snapshot. Otherwise the prompt ID and URL come from pc. Keys in both collections are
        /// merged position by position, keys only in pc are added, and keys only in this collection
        /// stay unchanged.
        /// </summary>
        public void UpdatePrompts(PromptsCollection pc)
        {
            if (pc == null)
            {
                this.Clear();
                m_PromptID = string.Empty;
                m_URL = string.Empty;
                return;
            }
            m_PromptID = pc.m_PromptID;
            m_URL = pc.m_URL;
            IDictionaryEnumerator ide = pc.GetEnumerator();
            ArrayList list1 = null;
            ArrayList list2 = null;
            while (ide.MoveNext())
            {
                if (this.ContainsKey(ide.Key))
                {
                    // The loop runs over pc's count, so this collection's list must have at least
                    // that many entries. Extra trailing entries here stay unchanged. Writing pv
                    // back stores any replacement made by the ref overload.
                    list1 = ide.Value as ArrayList;
                    list2 = this[ide.Key] as ArrayList;
                    for (int i = 0; i < list1.Count; i++)
                    {
                        APromptValue pv = list2[i] as APromptValue;
                        UpdatePrompt(ref pv, list1[i] as APromptValue);
                        list2[i] = pv;
                    }
                }
                else
                {
                    // pc's own ArrayList object is stored, so both collections hold the same list
                    // from then on.
                    this.Add(ide.Key, ide.Value);
                }
            }

        }

        /// <summary>
        /// Updates the original prompt value.
        /// </summary>
        public void UpdateOriginalPromptValue()
        {
            // Replaces the snapshot. Each non-null entry becomes one OriginalPrompt. A single
            // value contributes its UseValue. A range contributes "start,end", with a missing end
            // written as empty, so start "1" with a null end gives "1,".
            m_originalUpdateMethod = m_updateMethod;
            m_originalPromptValues.Clear();
            IDictionaryEnumerator ide = this.GetEnumerator();
            ArrayList list = null;
            while (ide.MoveNext())
            {
                if (ide.Value != null)
                {
                    list = ide.Value as ArrayList;
                    string key = ide.Key as string;
                    // The array has one slot per list item. An item that is neither kind leaves
                    // its slot null.
                    string[] value = new string[list.Count];
                    for (int j = 0; j < value.Length; j++)
                    {
                        APromptValue apv = list[j] as APromptValue;
                        if (apv is PromptValue)
                        {
                            value[j] = (apv as PromptValue).UseValue;
                        }
                        else if (apv is PromptValueRange)
                        {
                            string start = string.Empty;
                            string end = string.Empty;
                            PromptValueRange pvr = apv as PromptValueRange;
                            if (pvr.Start != null)
                            {
                                start = pvr.Start.UseValue;
                            }
                            if (pvr.End != null)
                            {
                                end = pvr.End.UseValue;
                            }
                            value[j] = start + "," + end;
                        }
                    }
                    m_originalPromptValues.Add(new OriginalPrompt(key, value));
                }
            }
        }

        public bool CheckUseValueChanged()
        {
            // A changed update method counts as a change before any value is compared.
            if (m_originalUpdateMethod != m_updateMethod)
            {
                return true;
            }
            IDictionaryEnumerator ide = this.GetEnumerator();
            ArrayList list = null;
            int count = 0;
            while (ide.MoveNext())
            {
                if (ide.Value != null)
                {
                    list = ide.Value as ArrayList;
                    string key = ide.Key as string;
                    string[] use = null;
                    count++;
                    // Linear search of the snapshot. The first OriginalPrompt with an equal key is
                    // used.
                    foreach (OriginalPrompt op in m_originalPromptValues)
                    {
                        if (op.key.Equals(key) == true)
                        {
                            use = op.use;
                            break;
                        }
                    }
                    if (use == null)
                    {
                        // A non-null entry whose key is missing from the snapshot counts as
                        // changed.
                        return true;
                    }

                    // Compares position by position, using the same "start,end" form as the
                    // snapshot. A list whose length differs from the snapshot array counts as changed.
                    if (list.Count != use.Length)
                    {
                        return true;
                    }
                    for (int j = 0; j < use.Length; j++)
                    {
                        APromptValue apv = list[j] as APromptValue;
                        string useValue = string.Empty;
                        if (apv is PromptValue)
                        {
                            useValue = (apv as PromptValue).UseValue;
                        }
                        else if (apv is PromptValueRange)
                        {
                            PromptValueRange pvr = apv as PromptValueRange;
                            string start = pvr.Start != null ? pvr.Start.UseValue : string.Empty;
                            string end = pvr.End != null ? pvr.End.UseValue : string.Empty;
                            useValue = start + "," + end;
                        }
                        if (use[j].Equals(useValue) == false)
                        {
                            return true;
                        }
                    }
                }
            }
            // Catches keys that were in the snapshot but are now gone or null. For example, a
            // snapshot of 3 keys with only 2 non-null, unchanged entries now gives 2 != 3, which
            // is true.
            return count != m_originalPromptValues.Count;
        }

        /// <summary>
        /// Sets the display to use.
        /// </summary>
        public void SetDisplayToUse()
        {
            // Makes every display value equal to its use value, in place, across all non-null
            // entries.
            IDictionaryEnumerator ide = this.GetEnumerator();
            while (ide.MoveNext())
            {
                if (ide.Value != null)
                {
                    foreach (APromptValue apv in ide.Value as ArrayList)
                    {
                        if (apv is PromptValue)
                        {
                            (apv as PromptValue).DisplayValue = (apv as PromptValue).UseValue;
                        }
                        else if (apv is PromptValueRange)
                        {
                            PromptValueRange pvr = apv as PromptValueRange;
                            // A missing range end is skipped, as in the snapshot and
                            // compare code, which tolerates missing ends.
                            if (pvr.Start != null)
                            {
                                pvr.Start.DisplayValue = pvr.Start.UseValue;
                            }
                            if (pvr.End != null)
                            {
                                pvr.End.DisplayValue = pvr.End.UseValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The extra fields are written under the names the serialization constructor reads, and
        /// then the base class adds the hashtable entries.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("m_URL", m_URL);
            info.AddValue("m_PromptID", m_PromptID);
            info.AddValue("m_originalPromptValues", m_originalPromptValues, typeof(List<OriginalPrompt>));
            info.AddValue("m_updateMethod", m_updateMethod, typeof(PromptUpdateMethod));
            info.AddValue("m_originalUpdateMethod", m_originalUpdateMethod, typeof(PromptUpdateMethod));
            base.GetObjectData(info, context);
        }
    }

    /// <summary>
    /// One snapshot entry. It is a struct, but the use array is a reference, so copies of the
    /// struct share that array.
    /// </summary>
    [Serializable]
    public struct OriginalPrompt
    {
        public string key;
        public string[] use;

        public OriginalPrompt(string k, string[] u)
        {
            key = k;
            use = u;
        }
    }


    /// <summary>
    /// Common base of single values and ranges. m_inclusive is the only field it serializes, and
    /// Validation is not written.
    /// </summary>
    public abstract class APromptValue : GlobalizedObject,ISerializable
    {
        protected bool m_inclusive;
        private PromptValidation m_Validation;
        protected APromptValue()
        {
            
        }

        /// <summary>
        /// If m_inclusive is missing or unreadable, the exception is logged and the field stays
        /// false.
        /// </summary>
        protected APromptValue(SerializationInfo info, StreamingContext context)
        {
            try
            {
                m_inclusive = info.GetBoolean("m_inclusive");
            }
            catch (Exception ex)
            {   // anything wrong, initalize back to false
                Log.LogException(ex); 
            }
        }

        /// <summary>
        /// gets and sets if the prompt value are inclusive.
        /// </summary>
        public bool Inclusive
        {
            get { return m_inclusive; }
            set { m_inclusive = value; }
        }

        protected PromptValidation Validation
        {
            get { return m_Validation; }
            set { m_Validation = value; }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("m_inclusive", m_inclusive);
        } 
    }

    /// <summary>
    /// Modal property-grid editor for CellReference. In Excel it asks the Office manager for a
    /// location and returns the chosen string on SUCCESS. Any other result, and any other
    /// application, gives an empty string instead of the incoming value.
    /// </summary>
    internal class CellRefUITypeEditor : System.Drawing.Design.UITypeEditor
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public CellRefUITypeEditor()
        {
        }

        public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return System.Drawing.Design.UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            OfficeAppType app = Service.OfficeManager.ApplicationType;
            switch (app)
            {
                case OfficeAppType.Excel:
                    IResult result = Service.OfficeManager.PromptImportLocation(Resource.getMessage("MSG_MANAGETAB_SELECT_LOCATION"), Resource.getMessage("MSG_MANAGETAB_SELECT_LOCATION"), value as string);
                    if (result.ResultCode == ResultCodeEnum.SUCCESS)
                    {
                        return result.ResultObject as string;
                    }
                    else
                    {
                        return String.Empty;
                    }
                case OfficeAppType.PowerPoint:
                case OfficeAppType.Word:
                case OfficeAppType.Unknown:
                default:
                    return String.Empty; // this is not supported in Power/Word.
            }
        }
    }

	/// <summary>
	/// Maps PromptValueType to localized labels for the property grid. The labels are fetched once
	/// per converter instance, and the application type is captured when the converter is built.
	/// </summary>
	public class PromptTypeConverter : EnumConverter
	{
		protected OfficeAppType m_apptype = OfficeAppType.Unknown;
		protected string Cell = Resource.getMessage("PROP_PROMPT_CELL");
		protected string Always = Resource.getMessage("PROP_PROMPT_ALWAYS");
		protected string Normal = Resource.getMessage("PROP_PROMPT_NORMAL");
		protected string Custom = Resource.getMessage("PROP_PROMPT_CUSTOM");

		public PromptTypeConverter() : base(typeof(PromptValueType))
		{
			m_apptype = Service.OfficeManager.ApplicationType;
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			// Excel offers every enum value. Other applications get a fixed list without Cell,
			// since cell references need a worksheet location.
			if (m_apptype == OfficeAppType.Excel )
			{
				return base.GetStandardValues(context);
			}
			else
			{
				return new StandardValuesCollection(new object[] { PromptValueType.Normal, PromptValueType.AlwaysPrompt, PromptValueType.Custom });
			}
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string))
			{
				// value must be a PromptValueType. An enum value with no case of its own is shown
				// with the Normal label.
				PromptValueType pvt = (PromptValueType)value;
				switch (pvt)
				{
					case PromptValueType.Cell:
						return Cell;
					case PromptValueType.AlwaysPrompt:
						return Always;
					case PromptValueType.Normal:
						return Normal;
					case PromptValueType.Custom:
						return Custom;
					default:
						return Normal;
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			if (value is string)
			{
				// The text is trimmed and compared exactly against the same localized labels that
				// ConvertTo produces, so the two convert back and forth. Empty text gives null,
				// and any other unmatched text throws ArgumentException.
				string s = ((string)value).Trim();

				if (s.Length == 0)
					return null;
				else if (s == Cell)
					return PromptValueType.Cell;
				else if (s == Always)
					return PromptValueType.AlwaysPrompt;
				else if (s == Normal)
					return PromptValueType.Normal;
				else if (s == Custom)
					return PromptValueType.Custom;

				throw new ArgumentException(String.Format("Invalid promptType value: {0}", s));
			}
			return base.ConvertFrom(context, culture, value);
		}
	}

	/// <summary>
	/// Holder for validation settings. Type starts as None and the four detail objects start as
	/// null.
	/// </summary>
	public class PromptValidation
	{
		public PromptValidation()
		{
		}

		protected ValidationType m_type = ValidationType.None;
		protected ValidationList m_list = null;
		protected ValidationDate m_date = null;
		protected ValidationText m_text = null;
		protected ValidationTree m_tree = null;

		public ValidationType Type
		{
			get { return m_type; }
			set { m_type = value; }
		}

		public ValidationList List
		{
			get { return m_list; }
			set { m_list = value; }
		}

		public ValidationDate Date
		{
			get { return m_date; }
			set { m_date = value; }
		}

		public ValidationText Text
		{
			get { return m_text; }
			set { m_text = value; }
		}
		
		public ValidationTree Tree
		{
			get { return m_tree; }
			set { m_tree = value; }
		}
	}

	[Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class PromptValue : APromptValue,ISerializable
	{
		public PromptValue() : base()
		{
		}

		/// <summary>
		/// All keys are read inside one try block. A failure at any key logs the exception and
		/// leaves that field and every later one at its initial value, so a missing m_cellref also
		/// leaves m_custom empty. m_type is read back as a string and parsed by name, ignoring
		/// case. m_isSpecialCustomAlwaysPrompt is not serialized.
		/// </summary>
		public PromptValue(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			try
			{
				m_display = info.GetString("m_display");
				m_use = info.GetString("m_use");
				m_type = (PromptValueType)Enum.Parse(typeof(PromptValueType), info.GetString("m_type"), true);
				m_cellref = info.GetString("m_cellref");
				m_custom = SerializationHelper.GetString(info, "m_custom", string.Empty);
			}
			catch (Exception ex)
			{
				Log.LogException(ex);
			}
		}

        public override System.ComponentModel.PropertyDescriptorCollection sortProperties(System.ComponentModel.PropertyDescriptorCollection properties)
        {
            // Fixes the order in which the grid lists these properties.
            string[] sortOrder = new string[] { "CellReference", "Custom", "DisplayValue", "Type", "UseValue" };
            return properties.Sort(sortOrder);
        }

		[Browsable(true)]
		[ReadOnly(false)]
		[GlobalizedProperty("PROP_PROMPT_CELLREFERENCE")]
		[Editor(typeof(CellRefUITypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
		public string CellReference { get { return m_cellref; } set { m_cellref = value; } }

		[Browsable(true)]
		[ReadOnly(false)]
		[TypeConverter(typeof(CustomPromptTypeConverter))]
		[GlobalizedProperty("PROP_PROMPT_CUSTOM")]
		public string Custom { get { return m_custom; } set { m_custom = value; } }

		/// <summary>
		/// Read-only in the property grid. Code changes it through SetDisplayToUse and
		/// UpdatePrompt.
		/// </summary>
		[Browsable(true)]
		[ReadOnly(true)]
		[GlobalizedProperty("PROP_PROMPT_DISPLAYVALUE")]
		public string DisplayValue { get { return m_display; } set { m_display = value; } }

		[Browsable(true)]
		[TypeConverter(typeof(PromptTypeConverter))]
		[GlobalizedProperty("PROP_PROMPT_TYPE")]
		public PromptValueType Type { get { return m_type; } set { m_type = value; } }

		[Browsable(true)]
		[ReadOnly(false)]
		[GlobalizedProperty("PROP_PROMPT_USEVALUE")]
		public string UseValue { get { return m_use; } set { m_use = value; } }

		/// <summary>
		/// Uses the same m_inclusive field as the base property and hides it from the grid.
		/// </summary>
		[Browsable(false)]
		public bool Inclusive { get { return m_inclusive; } set { m_inclusive = value; } }

		[Browsable(false)]
		public bool IsSpecialCustomAlwaysPrompt { get { return m_isSpecialCustomAlwaysPrompt; } set { m_isSpecialCustomAlwaysPrompt = value; } }

		#region protected members

		protected PromptValueType m_type;

		protected bool m_isSpecialCustomAlwaysPrompt;

		protected string m_display = string.Empty;

		protected string m_use = string.Empty;

		protected string m_cellref = string.Empty;

        /// <summary>
        /// Custom string to be included in the URI.
        /// </summary>
		protected string m_custom = string.Empty;

		#endregion protected members

		#region publics

		/// <summary>
		/// The base GetObjectData is not virtual, so this hides it. Because the class lists
		/// ISerializable again, the interface maps to this method, which then adds the base field
		/// itself.
		/// </summary>
		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("m_display", m_display);
			info.AddValue("m_use", m_use);
			info.AddValue("m_type", m_type);
			info.AddValue("m_cellref", m_cellref);
			info.AddValue("m_custom", m_custom);
			base.GetObjectData(info, context);
		}

        public override string ToString()
        {
            // Returns an empty string, so any display of a value through ToString is blank.
            return string.Empty;
        }


		#endregion publics
	}

	[Serializable]
	[TypeConverter(typeof(ExpandableObjectConverter))] 
	public class PromptValueRange : APromptValue,ISerializable
	{
		public PromptValueRange() : base()
		{
		}

		/// <summary>
		/// Both ends are read inside one try block. If reading m_Start fails, both ends stay null,
		/// and null ends are accepted by the code that reads ranges.
		/// </summary>
		public PromptValueRange(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			try
			{
				m_Start = info.GetValue("m_Start", typeof(PromptValue)) as PromptValue;
				m_End = info.GetValue("m_End", typeof(PromptValue)) as PromptValue;
			}
			catch (Exception ex)
			{
				Log.LogException(ex);
			}
		}

		[Browsable(true)]
		[GlobalizedProperty("PROP_PROMPT_START")]
		public PromptValue Start { get { return m_Start; } set { m_Start = value; } }

		[Browsable(true)]
		[GlobalizedProperty("PROP_PROMPT_END")]
		public PromptValue End { get { return m_End; } set { m_End = value; } }

		#region protected members

		protected PromptValue m_Start = null;

		protected PromptValue m_End = null;

		#endregion protected members

		#region publics

		/// <summary>
		/// Hides the base method and is the one mapped to ISerializable through the restated
		/// interface. It writes both ends and then m_inclusive through the base.
		/// </summary>
		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("m_Start", m_Start);
			info.AddValue("m_End", m_End);
			base.GetObjectData(info, context);
		}

        public override string ToString()
        {
            return string.Empty;
        }

		#endregion publics
	}
}
