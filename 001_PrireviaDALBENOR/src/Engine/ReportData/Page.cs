/*
 * Holds one report page as three ordered lists of report elements (header, body, footer), plus an
 * ID, a display name, an instance number and an imported flag, and writes and reads these through
 * custom serialization. Elements go in through addHeader, addBody and addFooter, which stamp the
 * section on the element before appending it. Lookups by ID search header, then body, then footer.
 * AllElements, ImportedElements and RenderableElements build a new list on every read by running
 * the private GetElements filter over the three sections in that same order.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Prirevia.Office.Framework;
using Prirevia.DALBENOR.Utility;
using Prirevia.DALBENOR.Utility.Serialization;
using Resource = Prirevia.DALBENOR.Utility.Resource;

namespace Prirevia.DALBENOR.Engine.ReportData
{
    /// <summary>
    /// Summary description for Page.
    /// </summary>
    [Serializable()]
    public class Page : ISerializable
    {
        /// <summary>
        /// Filters for GetElements: All keeps every element, ShowItem keeps those whose ShowItem is
        /// true, Imported keeps those whose Imported is true.
        /// </summary>
        private enum ElementTypeEnum { All, ShowItem ,Imported }
        /// <summary>
        /// Constructor.
        /// </summary>
        public Page()
        {
            
        }

        /// <summary>
        /// Deserialization constructor, reading the keys GetObjectData writes. m_imported,
        /// m_instance and the three lists go through SerializationHelper with defaults, so a stream
        /// lacking those keys still loads, while m_ID and m_Name are read directly with GetString
        /// and must be present.
        /// </summary>
        public Page(SerializationInfo info, StreamingContext context)
        {
            // A stream without m_imported yields true here, while a page built with the default
            // constructor starts with false.
            m_imported = SerializationHelper.GetBoolean(info, "m_imported", true);
            m_instance = SerializationHelper.GetInt32(info, "m_instance", 0);
            m_ID = info.GetString("m_ID");
            m_Name = info.GetString("m_Name");

            m_Bodies = SerializationHelper.GetValue(info, "m_Bodies", typeof(ArrayList), new ArrayList()) as ArrayList;
            m_Footers = SerializationHelper.GetValue(info, "m_Footers", typeof(ArrayList), new ArrayList()) as ArrayList;
            m_Headers = SerializationHelper.GetValue(info, "m_Headers", typeof(ArrayList), new ArrayList()) as ArrayList;
        } 

        /// <summary>
        /// Page ID property.
        /// </summary>
        public string ID 
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        /// <summary>
        /// Page Name property.
        /// </summary>
        public string Name 
        {  
            get  
            {
                // Only the exact empty string, which is also the default, is swapped for the
                // localized page label. A name set to null comes back as null.
                if (m_Name == string.Empty)
                {
                    return Resource.getMessage("MSG_REPORT_ELEMENT_PAGE");
                }
               
                return m_Name;
            } 

            set 
            {
                m_Name = value; 
            } 
        }

        /// <summary>
        /// Headers property.
        /// </summary>
        public ArrayList Headers 
        {
            get { return m_Headers; }
            set { m_Headers = value; }
        }

        /// <summary>
        /// Bodies property.
        /// </summary>
        public ArrayList Bodies 
        {
            get { return m_Bodies; }
            set { m_Bodies = value; }
        }

        /// <summary>
        /// Footers property.
        /// </summary>
        public ArrayList Footers 
        {
            get { return m_Footers; }
            set { m_Footers = value; }
        }

        /// <summary>
        /// Page instance.  0 is the first page instance, 1 is the second etc.
        /// </summary>
        public int Instance
        {
            get { return m_instance; }
            set { m_instance = value; }
        }

        /// <summary>
        /// Is the page imported?
        /// </summary>
        public bool Imported
        {
            get { return m_imported; }
            set { m_imported = value; }
        }

        /// <summary>
        /// Gets whether there is element in header imported.
        /// </summary>
        public bool HasHeaderImported
        {
            get
            {
                // Recomputed on every read. The field is reset first and only keeps the last
                // answer. An element counts if it is imported or its State is Failure, so one
                // failed element makes this true even if nothing was imported.
                m_hasHeaderImported = false;
                foreach (BaseReportElement element in Headers)
                {
                    if (element.Imported || element.State == ReportStateType.Failure)
                    {
                        m_hasHeaderImported = true;
                        break;
                    }
                }

                return m_hasHeaderImported;
            }
        }
        /// <summary>
        /// Gets whether there is element in body imported.
        /// </summary>
        public bool HasBodyImported
        {
            get
            {
                // Same test as HasHeaderImported, applied to the body list.
                m_hasBodyImported = false;
                foreach (BaseReportElement element in Bodies)
                {
                    if (element.Imported || element.State == ReportStateType.Failure)
                    {
                        m_hasBodyImported = true;
                        break;
                    }
                }
            
                return m_hasBodyImported;
            }
        }
        /// <summary>
        /// Gets whether there is element in footer imported.
        /// </summary>
        public bool HasFooterImported
        {
            get
            {
               // Same test as HasHeaderImported, applied to the footer list.
               m_hasFooterImported = false;
                foreach (BaseReportElement element in Footers)
                {
                    if (element.Imported || element.State == ReportStateType.Failure)
                    {
                        m_hasFooterImported = true;
                        break;
                    }
                }

                return m_hasFooterImported;
            }
        }
        protected int m_instance = 0;
        protected bool m_imported = false;
        /// <summary>
        /// These three flags only hold the last result of the Has...Imported getters and are not
        /// serialized.
        /// </summary>
        protected bool m_hasHeaderImported = false;
        protected bool m_hasBodyImported = false;
        protected bool m_hasFooterImported = false;

        protected string m_ID = string.Empty;
        protected string m_Name = string.Empty;
        protected ArrayList m_Headers = new ArrayList();
        protected ArrayList m_Bodies = new ArrayList();
        protected ArrayList m_Footers = new ArrayList();

        #region Methods
        /// <summary>
        /// Adding report element into header list.
        /// </summary>
        /// <param name="reportElement">A report element to add to.</param>
        public void addHeader(BaseReportElement reportElement)
        {
            // The element records which section holds it. If the same element is added to a second
            // section, it keeps only the last location while staying in both lists.
            reportElement.PageLocation = ElementLocationType.Header;
            m_Headers.Add(reportElement);
        }

        /// <summary>
        /// Adding report element into body list.
        /// </summary>
        /// <param name="reportElement">A report element to add to.</param>
        public void addBody(BaseReportElement reportElement)
        {
            reportElement.PageLocation = ElementLocationType.Body;
            m_Bodies.Add(reportElement);
        }

        /// <summary>
        /// Adding report element into footer list.
        /// </summary>
        /// <param name="reportElement">A report element to add to.</param>
        public void addFooter(BaseReportElement reportElement)
        {
            reportElement.PageLocation = ElementLocationType.Footer;
            m_Footers.Add(reportElement);
        }

        /// <summary>
        /// Find and return header with headerId.
        /// </summary>
        /// <param name="headerId">A Header ID to look for.</param>
        /// <returns></returns>
        public BaseReportElement getHeaderById(string headerId)
        {
            // Linear scan in list order that returns the first element whose ID matches. If
            // several share an ID, the later ones are never found.
            for (int i = 0; i < m_Headers.Count; i++)
            {
                BaseReportElement be = m_Headers[i] as BaseReportElement;
                if (be.ID == headerId)
                {
                    return be;
                }
            }
            return null;
        }

        /// <summary>
        /// Find and return body with bodyId.
        /// </summary>
        /// <param name="bodyId">A Body ID to look for.</param>
        /// <returns></returns>
        public BaseReportElement getBodyById(string bodyId)
        {
            for (int i = 0; i < m_Bodies.Count; i++)
            {
                BaseReportElement be = m_Bodies[i] as BaseReportElement;
                if (be.ID == bodyId)
                {
                    return be;
                }
            }
            return null;
        }

        /// <summary>
        /// Find and return footer with footerId.
        /// </summary>
        /// <param name="footerId">A footer ID to look for.</param>
        /// <returns></returns>
        public BaseReportElement getFooterById(string footerId)
        {
            for (int i = 0; i < m_Footers.Count; i++)
            {
                BaseReportElement be = m_Footers[i] as BaseReportElement;
                if (be.ID == footerId)
                {
                    return be;
                }
            }
            return null;
        }


        /// <summary>
        /// Find and return Report Element  with id.
        /// </summary>
        /// <param name="id">An element ID.</param>
        /// <returns></returns>
        public BaseReportElement getElementById(string id)
        {
            // Search order is header, body, footer. If the same ID exists in the header and the
            // body, the header element is returned. Null means no section has it.
            BaseReportElement be = null;
            be = getHeaderById(id);
            if (be != null)
            {
                return be;
            }
            be = getBodyById(id);
            if (be != null)
            {
                return be;
            }
            be = getFooterById(id);
            return be;        
        }

        /// <summary>
        /// A report element to update to the list.
        /// </summary>
        /// <param name="elem"></param>
        public void updateReportElement(BaseReportElement elem)
        {
            if (getHeaderById(elem.ID) != null)
            {
                return;
            }
            if (getBodyById(elem.ID) != null)
            {
                return;
            }
            if (getFooterById(elem.ID) != null)
            {
                return;
            }
        }




        #endregion

        /// <summary>
        /// Reset any cached properties on all report elements in the page.
        /// </summary>
        public void ResetCachedProperties()
        {
        }

        public bool IsElementCopiedNoData(BaseReportElement element)
        {
            // True only for a later page instance holding an element that is still at instance 0.
            // For example, page instance 2 with element instance 0 gives true, and page instance 0
            // always gives false.
            return m_instance > 0 && element.Instance == 0;
        }

        /// <summary>
        /// Each read returns a new list holding the same element objects. Adding to or removing
        /// from it leaves the page's sections unchanged.
        /// </summary>
        public ArrayList AllElements
        {
          get
          {
            ArrayList resultList = new ArrayList();
            resultList = GetElements(ElementTypeEnum.All, m_Headers, resultList);
            resultList = GetElements(ElementTypeEnum.All, m_Bodies, resultList);
            resultList = GetElements(ElementTypeEnum.All, m_Footers, resultList);
            return resultList;
           }
        }

        /// <summary>
        /// Looks only at the Imported flag. Unlike HasHeaderImported and its siblings, it does not
        /// count elements in the Failure state.
        /// </summary>
        public ArrayList ImportedElements
        {
          get
          {
                ArrayList resultList = new ArrayList();
                resultList = GetElements(ElementTypeEnum.Imported, m_Headers, resultList);
                resultList = GetElements(ElementTypeEnum.Imported, m_Bodies, resultList);
                resultList = GetElements(ElementTypeEnum.Imported, m_Footers, resultList);
                return resultList;
           }
        }

        /// <summary>
        /// Keeps elements whose ShowItem is true, in header, body, footer order.
        /// </summary>
        public ArrayList RenderableElements
        {
            get
            {
                ArrayList resultList = new ArrayList();
                resultList = GetElements(ElementTypeEnum.ShowItem, m_Headers, resultList);
                resultList = GetElements(ElementTypeEnum.ShowItem, m_Bodies, resultList);
                resultList = GetElements(ElementTypeEnum.ShowItem, m_Footers, resultList);
                return resultList;
            }
        }

        /// <summary>
        /// Appends matches to the given result list and returns that same list, which lets the
        /// callers chain the three sections. For example, 2 headers and 3 bodies with All give 5
        /// entries, headers first. A null section and entries that are not BaseReportElement are
        /// skipped.
        /// </summary>
        private ArrayList GetElements(ElementTypeEnum filter, ArrayList list, ArrayList result)
        {
            if (list == null)
            {
                return result;
            }

            for (int i = 0; i < list.Count; i++)
            {
                BaseReportElement element = list[i] as BaseReportElement;
                if (element == null)
                {
                    continue;
                }

                switch (filter)
                {
                    case ElementTypeEnum.All:
                        {
                            result.Add(element);
                        }
                        break;
                    case ElementTypeEnum.ShowItem:
                        {
                            if (element.ShowItem == false )
                            {
                                // This continue applies to the enclosing for loop, so the element
                                // is skipped and the next index is taken.
                                continue;
                            }
                            else
                            {
                                result.Add(element);
                            }
                        } 
                        break;
                    case ElementTypeEnum.Imported:
                        {
                            if (element.Imported == false)
                            {
                                continue;
                            }
                            else
                            {
                                result.Add(element);
                            }
                        }
                        break;
                    // The enum has only the three handled values, so this branch can only skip the
                    // element.
                    default: 
                        {
                            continue;
                        }
                }
                
            }
            return result;
        }
        
        /// <summary>
        /// Keys must match those read in the serialization constructor. The cached Has...Imported
        /// flags are not written. A new field needs an entry on both sides, and only fields read
        /// through SerializationHelper tolerate streams written without it.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("m_imported", m_imported);
            info.AddValue("m_instance", m_instance);
            info.AddValue("m_ID", m_ID);
            info.AddValue("m_Name", m_Name);
            info.AddValue("m_Bodies", m_Bodies);
            info.AddValue("m_Footers", m_Footers);
            info.AddValue("m_Headers", m_Headers);
        }
    }
}
