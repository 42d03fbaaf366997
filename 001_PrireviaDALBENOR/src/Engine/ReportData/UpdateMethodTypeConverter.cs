/*
 * Converts PromptUpdateMethod values to and from localized display names, so the property grid
 * shows readable text for each update method.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Prirevia.DALBENOR.Utility;


namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// Provides UI with localized names for PromptUpdateMethod enum
    /// </summary>
    public class UpdateMethodTypeConverter : EnumConverter
    {
        /// <summary>
        /// The display names are loaded from resources when the converter is created, so each
        /// instance uses the text for the resources in effect at that time.
        /// </summary>
        protected string DoNotUpdate = Resource.getMessage("PROP_PROMPT_UPDATE_DO_NOT_UPDATE");
		protected string PromptPage = Resource.getMessage("PROP_PROMPT_UPDATE_PROMPT_PAGE");
		protected string UseEqualsDisplay = Resource.getMessage("PROP_PROMPT_UPDATE_USE_EQUALS_DISPLAY");
        
        public UpdateMethodTypeConverter(): base(typeof(PromptUpdateMethod))
        { 
        }

		/// <summary>
		/// The listed values come from the base EnumConverter and are shown through ConvertTo.
		/// </summary>
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, System.Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                // Throws if the value is not a PromptUpdateMethod; a value outside the three cases
                // falls back to the DoNotUpdate text.
                PromptUpdateMethod upMethod = (PromptUpdateMethod)value;
                switch (upMethod)
                {
                    case PromptUpdateMethod.DoNotUpdate:
                        return DoNotUpdate;
					case PromptUpdateMethod.PromptPage:
						return PromptPage;
					case PromptUpdateMethod.UseEqualsDisplay:
						return UseEqualsDisplay;
                }
                return DoNotUpdate;
            }
            return base.ConvertTo(context, culture, value, destinationType);

        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                // Blank or whitespace-only input gives null; otherwise the trimmed text must match
                // one of the three names exactly, including case, or an ArgumentException is
                // thrown. Non-string values go to the base EnumConverter.
                string displayName = ((string)value).Trim();
                if (displayName.Length == 0)
                    return null;

				if (displayName == DoNotUpdate)
                    return PromptUpdateMethod.DoNotUpdate;

				if (displayName == PromptPage)
					return PromptUpdateMethod.PromptPage;

				if (displayName == UseEqualsDisplay)
					return PromptUpdateMethod.UseEqualsDisplay;

				throw new ArgumentException(String.Format("Invalid PromptUpdateMethod value: {0}", displayName));
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
