/*
 * Reads named values from a SerializationInfo while tolerating their absence: each getter tries
 * the typed read and, if it throws, for instance because older data lacks that member, logs the
 * name with the default and returns the caller's default. The private constructor leaves only the
 * static helpers.
 */
using System;
using System.Runtime.Serialization;
using Prirevia.Office.Framework;

namespace Prirevia.DALBENOR.Utility.Serialization
{
	#region Summary Description
	/// <summary>
	/// Serialization Helper method class
	/// </summary>
	public class SerializationHelper
	{
		#region Constructors
        private SerializationHelper()  { }
		#endregion

        /// <summary>
        /// A null default is logged as "(null)" and returned.
        /// </summary>
        public static string GetString(SerializationInfo info, string name, string default_value)
        {
            string retVal = default_value;
            try
            {
                retVal = info.GetString(name);
            }
            catch
            {
                Log.LogParam("Using default value for " + name, default_value ?? "(null)");
            }
            return retVal;
        }

        /// <summary>
        /// Tries a DateTime first, then a 64-bit file time converted to local time; only when both
        /// throw is the default logged and returned.
        /// </summary>
        public static DateTime GetDate(SerializationInfo info, string name, DateTime default_value)
        {
            DateTime retVal = default_value;
            try
            {
                retVal = info.GetDateTime(name);
            }
            catch
            {
                try
                {
                    // This fallback should not be required since GetDateTime supports 
                    //  upgrades of data set in FromFileTime format
                    retVal = DateTime.FromFileTime(info.GetInt64(name));
                }
                catch
                {
                    Log.LogParam("Using default value for " + name, default_value.ToString());
                    retVal = default_value;
                }
            }
            return retVal;
        }

        public static bool GetBoolean(SerializationInfo info, string name, bool default_value)
        {
            bool retVal = default_value;
            try
            {
                retVal = info.GetBoolean(name);
            }
            catch
            {
                Log.LogParam("Using default value for " + name, default_value.ToString());
            }
            return retVal;

        }

        /// <summary>
        /// When default_value is null its ToString throws, so the inner catch logs a placeholder
        /// text instead; the null default is still returned.
        /// </summary>
        public static object GetValue(SerializationInfo info, string name, Type type, object default_value)
        {
            object retVal = default_value;
            try
            {
                retVal = info.GetValue(name, type);
            }
            catch
            {
                try
                {
                    Log.LogParam("Using default value for " + name, default_value.ToString());
                }
                catch
                {
                    Log.LogParam("Using default value for " + name, "Cannot display value");
                }
            }
            return retVal;
        }
        public static int GetInt32(SerializationInfo info, string name, int default_value)
        {
            int retVal = default_value;
            try
            {
                retVal = info.GetInt32(name);
            }
            catch
            {
                Log.LogParam("Using default value for " + name, default_value.ToString());
            }
            return retVal;
        }
    }//class
	#endregion
}//namespace
