using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Prirevia.Office.Framework;
using Prirevia.Office.Framework.Word;
using Prirevia.Office.Wrappers;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;

namespace Prirevia.Office.Word
{
	#region LIST	  of		  classes

	//////////////////////////////////////////////////
	public class XMLNode : IWrapperObject, Prirevia.Office.Framework.Word.XMLNode
	//////////////////////////////////////////////////
	{
		/// <summary>
		/// The wrapped COM object. It is set once in the constructor and never replaced.
		/// </summary>
		private Microsoft.Office.Interop.Word.XMLNode m_obj;
		private WeakWrapper<XMLNode> m_WeakWrapper;
		/// <summary>
		/// One cache per wrapper type, shared by every instance of that type.
		/// </summary>
		private static WrapperDictionary<XMLNode> s_Instances = new WrapperDictionary<XMLNode>();

		public static XMLNode Create(Microsoft.Office.Interop.Word.XMLNode obj)
		{
			XMLNode result = null;
			// A null COM object yields a null wrapper, so properties such as FirstChild or
			// NextSibling return null where the node has no such neighbour.
			if (obj != null)
			{
				// The key is built from the COM object itself, so two requests for the same COM
				// object find the same entry, and the cache keeps at most one live wrapper per
				// object.
				WeakKey weakKey = new WeakKey(obj);
				// Use a dictionary search to avoid creating duplicate wrappers.
				result = s_Instances.Find(weakKey);
				if (result == null)
					result = new XMLNode(obj, weakKey);
			}
			return result;
		}

		/// <summary>
		/// This overload accepts either a raw COM node, which is wrapped through the cache, or an
		/// object that is already this wrapper, which is returned as is. Any other type gives null.
		/// </summary>
		public static XMLNode Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Word.XMLNode)
				return XMLNode.Create(obj as Microsoft.Office.Interop.Word.XMLNode);
			// The "as" cast returns null rather than throwing for an unrelated type.
			return obj as XMLNode;
		}

		/// <summary>
		/// The constructor is private so every instance is created through Create and is always
		/// entered in the cache.
		/// </summary>
		private XMLNode(Microsoft.Office.Interop.Word.XMLNode obj, WeakKey key)
		{
			m_obj = obj;
			// The weak wrapper pairs the key with this instance so the dictionary can find it
			// without keeping it alive.
			m_WeakWrapper = new WeakWrapper<XMLNode>(key, this);
			s_Instances.Add(m_WeakWrapper);		
		}

		~XMLNode()
		{
			// The finalizer drops this wrapper's entry from the shared cache so the dictionary
			// does not keep pointing at a collected wrapper. The cache holds wrappers weakly, so
			// this is the only removal path shown.
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Exposes the raw COM object so other wrappers can unwrap this one when they pass it back
		/// into a COM call.
		/// </summary>
		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		// Set of XMLNode
		// XMLNode.Application
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
		// XMLNode.Attributes
		public Prirevia.Office.Framework.Word.XMLNodes Attributes
		{
			get
			{
				return Prirevia.Office.Word.XMLNodes.Create(m_obj.Attributes);
			}
		}
		// XMLNode.BaseName
		public string BaseName
		{
			get
			{
				return m_obj.BaseName;
			}
		}
		// XMLNode.ChildNodeSuggestions
		public Prirevia.Office.Framework.Word.XMLChildNodeSuggestions ChildNodeSuggestions
		{
			get
			{
				return Prirevia.Office.Word.XMLChildNodeSuggestions.Create(m_obj.ChildNodeSuggestions);
			}
		}
		// XMLNode.ChildNodes
		public Prirevia.Office.Framework.Word.XMLNodes ChildNodes
		{
			get
			{
				return Prirevia.Office.Word.XMLNodes.Create(m_obj.ChildNodes);
			}
		}
		// XMLNode.Copy
		public void Copy()
		{
			m_obj.Copy();
		}
		// XMLNode.Creator
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}
		// XMLNode.Cut
		public void Cut()
		{
			m_obj.Cut();
		}
		// XMLNode.Delete
		public void Delete()
		{
			m_obj.Delete();
		}
		// XMLNode.FirstChild
		public Prirevia.Office.Framework.Word.XMLNode FirstChild
		{
			get
			{
				return Prirevia.Office.Word.XMLNode.Create(m_obj.FirstChild);
			}
		}
		// XMLNode.HasChildNodes
		public bool HasChildNodes
		{
			get
			{
				return m_obj.HasChildNodes;
			}
		}
		// XMLNode.LastChild
		public Prirevia.Office.Framework.Word.XMLNode LastChild
		{
			get
			{
				return Prirevia.Office.Word.XMLNode.Create(m_obj.LastChild);
			}
		}
		// XMLNode.Level
		public Prirevia.Office.Framework.Word.WdXMLNodeLevel Level
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdXMLNodeLevel)m_obj.Level;
			}
		}
		// XMLNode.NamespaceURI
		public string NamespaceURI
		{
			get
			{
				return m_obj.NamespaceURI;
			}
		}
		// XMLNode.NextSibling
		public Prirevia.Office.Framework.Word.XMLNode NextSibling
		{
			get
			{
				return Prirevia.Office.Word.XMLNode.Create(m_obj.NextSibling);
			}
		}
		// XMLNode.NodeType
		public Prirevia.Office.Framework.Word.WdXMLNodeType NodeType
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdXMLNodeType)m_obj.NodeType;
			}
		}
		// XMLNode.NodeValue
		public string NodeValue
		{
			get
			{
				return m_obj.NodeValue;
			}
			set
			{
				m_obj.NodeValue = value;
			}
		}
		// XMLNode.OwnerDocument
		public Prirevia.Office.Framework.Word.Document OwnerDocument
		{
			get
			{
				return Prirevia.Office.Word.Document.Create(m_obj.OwnerDocument);
			}
		}
		// XMLNode.Parent
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}
		// XMLNode.ParentNode
		public Prirevia.Office.Framework.Word.XMLNode ParentNode
		{
			get
			{
				return Prirevia.Office.Word.XMLNode.Create(m_obj.ParentNode);
			}
		}
		// XMLNode.PlaceholderText
		public string PlaceholderText
		{
			get
			{
				return m_obj.PlaceholderText;
			}
			set
			{
				m_obj.PlaceholderText = value;
			}
		}
		// XMLNode.PreviousSibling
		public Prirevia.Office.Framework.Word.XMLNode PreviousSibling
		{
			get
			{
				return Prirevia.Office.Word.XMLNode.Create(m_obj.PreviousSibling);
			}
		}
		// XMLNode.Range
		public Prirevia.Office.Framework.Word.Range Range
		{
			get
			{
				return Prirevia.Office.Word.Range.Create(m_obj.Range);
			}
		}
		// XMLNode.RemoveChild
		public void RemoveChild(Prirevia.Office.Framework.Word.XMLNode ChildElement)
		{
			/* method argument type mismatch for XMLNode */
			m_obj.RemoveChild(ChildElement.UnderlyingCOMObject as Microsoft.Office.Interop.Word.XMLNode);
		}
		// XMLNode.SelectNodes
		public Prirevia.Office.Framework.Word.XMLNodes SelectNodes(string XPath, string PrefixMapping, bool FastSearchSkippingTextNodes)
		{
			// The raw result is wrapped through the cache, so a null result from the COM call
			// comes back as null.
			return Prirevia.Office.Word.XMLNodes.Create(m_obj.SelectNodes(XPath, PrefixMapping, FastSearchSkippingTextNodes));
		}
		// XMLNode.SelectSingleNode
		public Prirevia.Office.Framework.Word.XMLNode SelectSingleNode(string XPath, string PrefixMapping, bool FastSearchSkippingTextNodes)
		{
			return Prirevia.Office.Word.XMLNode.Create(m_obj.SelectSingleNode(XPath, PrefixMapping, FastSearchSkippingTextNodes));
		}
		// XMLNode.SetValidationError
		public void SetValidationError(Prirevia.Office.Framework.Word.WdXMLValidationStatus Status, ref object ErrorText, bool ClearedAutomatically)
		{
			// ErrorText is passed by reference straight through, so any value the COM call writes
			// back is visible to the caller.
			m_obj.SetValidationError((Microsoft.Office.Interop.Word.WdXMLValidationStatus)Status, ref ErrorText, ClearedAutomatically);
		}
		// XMLNode.SmartTag
		public Prirevia.Office.Framework.Word.SmartTag SmartTag
		{
			get
			{
				return Prirevia.Office.Word.SmartTag.Create(m_obj.SmartTag);
			}
		}
		// XMLNode.Text
		public string Text
		{
			get
			{
				return m_obj.Text;
			}
			set
			{
				m_obj.Text = value;
			}
		}
		// XMLNode.Validate
		public void Validate()
		{
			m_obj.Validate();
		}
		// XMLNode.ValidationErrorText
		public string get_ValidationErrorText(bool Advanced)
		{
			return m_obj.get_ValidationErrorText(Advanced);
		}
		// XMLNode.ValidationStatus
		public Prirevia.Office.Framework.Word.WdXMLValidationStatus ValidationStatus
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdXMLValidationStatus)m_obj.ValidationStatus;
			}
		}
		// XMLNode.XML
		public string get_XML(bool DataOnly)
		{
			// The XML property takes a parameter, so the interop type exposes it as an accessor
			// method; passing DataOnly through that accessor is how the value is read.
			return m_obj.get_XML(DataOnly);
		}
	}

	//////////////////////////////////////////////////
	public class XMLNodes : IWrapperObject, Prirevia.Office.Framework.Word.XMLNodes
	//////////////////////////////////////////////////
	{
		private Microsoft.Office.Interop.Word.XMLNodes m_obj;
		private WeakWrapper<XMLNodes> m_WeakWrapper;
		private static WrapperDictionary<XMLNodes> s_Instances = new WrapperDictionary<XMLNodes>();
		/// <summary>
		/// This holds only the most recent enumeration snapshot. It is not kept in step with the
		/// live collection.
		/// </summary>
		private List<XMLNode> m_Enumerable;

		public static XMLNodes Create(Microsoft.Office.Interop.Word.XMLNodes obj)
		{
			XMLNodes result = null;
			if (obj != null)
			{
				WeakKey weakKey = new WeakKey(obj);
				// Use a dictionary search to avoid creating duplicate wrappers.
				result = s_Instances.Find(weakKey);
				if (result == null)
					result = new XMLNodes(obj, weakKey);
			}
			return result;
		}

		public static XMLNodes Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Word.XMLNodes)
				return XMLNodes.Create(obj as Microsoft.Office.Interop.Word.XMLNodes);
			return obj as XMLNodes;
		}

		private XMLNodes(Microsoft.Office.Interop.Word.XMLNodes obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<XMLNodes>(key, this);
			s_Instances.Add(m_WeakWrapper);		
		}

		~XMLNodes()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		// XMLNodes.Add
		public Prirevia.Office.Framework.Word.XMLNode Add(string Name, string Namespace, ref Prirevia.Office.Framework.Word.Range Range)
		{
			/* method argument type mismatch for XMLNode */
			/* method argument type mismatch for Range : object */
			object xxRange = Range.UnderlyingCOMObject;
			return Prirevia.Office.Word.XMLNode.Create(m_obj.Add(Name, Namespace, ref xxRange));
		}
		// XMLNodes.Application
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
		// XMLNodes.Count
		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}
		// XMLNodes.Creator
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}
		// IEnumerable 
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			// Each call builds a fresh snapshot list and replaces the field, so an enumerator from
			// an earlier call keeps walking its own list while later calls see the collection as
			// it is now.
			m_Enumerable = new List<XMLNode>();	
			// Every element goes through XMLNode.Create, so enumerating yields the same cached
			// wrapper for a node that already has one, rather than a second wrapper.
			foreach(Microsoft.Office.Interop.Word.XMLNode obj in m_obj)
			{
				m_Enumerable.Add(XMLNode.Create(obj));
			}
			
			return m_Enumerable.GetEnumerator();		
		}
		// XMLNodes.Parent
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}
		// XMLNodes.Item
		public Prirevia.Office.Framework.Word.XMLNode this[int Index]
		{
			get
			{
				// Index follows the COM collection's own numbering. The item is wrapped through
				// the cache, so repeated lookups of the same node return the same wrapper.
				return Prirevia.Office.Word.XMLNode.Create(m_obj[Index]);
			}
		}
	}


	//////////////////////////////////////////////////
	public class XMLSchemaReference : IWrapperObject, Prirevia.Office.Framework.Word.XMLSchemaReference
	//////////////////////////////////////////////////
	{
		private Microsoft.Office.Interop.Word.XMLSchemaReference m_obj;
		private WeakWrapper<XMLSchemaReference> m_WeakWrapper;
		private static WrapperDictionary<XMLSchemaReference> s_Instances = new WrapperDictionary<XMLSchemaReference>();

		public static XMLSchemaReference Create(Microsoft.Office.Interop.Word.XMLSchemaReference obj)
		{
			XMLSchemaReference result = null;
			if (obj != null)
			{
				WeakKey weakKey = new WeakKey(obj);
				// Use a dictionary search to avoid creating duplicate wrappers.
				result = s_Instances.Find(weakKey);
				if (result == null)
					result = new XMLSchemaReference(obj, weakKey);
			}
			return result;
		}

		public static XMLSchemaReference Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Word.XMLSchemaReference)
				return XMLSchemaReference.Create(obj as Microsoft.Office.Interop.Word.XMLSchemaReference);
			return obj as XMLSchemaReference;
		}

		private XMLSchemaReference(Microsoft.Office.Interop.Word.XMLSchemaReference obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<XMLSchemaReference>(key, this);
			s_Instances.Add(m_WeakWrapper);		
		}

		~XMLSchemaReference()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		// Set of XMLSchemaReference
		// XMLSchemaReference.Application
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
		// XMLSchemaReference.Creator
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}
		// XMLSchemaReference.Delete
		public void Delete()
		{
			m_obj.Delete();
		}
		// XMLSchemaReference.Location
		public string Location
		{
			get
			{
				return m_obj.Location;
			}
		}
		// XMLSchemaReference.NamespaceURI
		public string NamespaceURI
		{
			get
			{
				return m_obj.NamespaceURI;
			}
		}
		// XMLSchemaReference.Parent
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}
		// XMLSchemaReference.Reload
		public void Reload()
		{
			m_obj.Reload();
		}
	}


	//////////////////////////////////////////////////
	public class XMLSchemaReferences : IWrapperObject, Prirevia.Office.Framework.Word.XMLSchemaReferences
	//////////////////////////////////////////////////
	{
		private Microsoft.Office.Interop.Word.XMLSchemaReferences m_obj;
		private WeakWrapper<XMLSchemaReferences> m_WeakWrapper;
		private static WrapperDictionary<XMLSchemaReferences> s_Instances = new WrapperDictionary<XMLSchemaReferences>();
		/// <summary>
		/// This holds only the latest snapshot made by GetEnumerator.
		/// </summary>
		private List<XMLSchemaReference> m_Enumerable;

		public static XMLSchemaReferences Create(Microsoft.Office.Interop.Word.XMLSchemaReferences obj)
		{
			XMLSchemaReferences result = null;
			if (obj != null)
			{
				WeakKey weakKey = new WeakKey(obj);
				// Use a dictionary search to avoid creating duplicate wrappers.
				result = s_Instances.Find(weakKey);
				if (result == null)
					result = new XMLSchemaReferences(obj, weakKey);
			}
			return result;
		}

		public static XMLSchemaReferences Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Word.XMLSchemaReferences)
				return XMLSchemaReferences.Create(obj as Microsoft.Office.Interop.Word.XMLSchemaReferences);
			return obj as XMLSchemaReferences;
		}

		private XMLSchemaReferences(Microsoft.Office.Interop.Word.XMLSchemaReferences obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<XMLSchemaReferences>(key, this);
			s_Instances.Add(m_WeakWrapper);		
		}

		~XMLSchemaReferences()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		// XMLSchemaReferences.Add
		public Prirevia.Office.Framework.Word.XMLSchemaReference Add(ref object NamespaceURI, ref object Alias, ref object FileName, bool InstallForAllUsers)
		{
			// The three object arguments are passed by reference to the COM method, so values it
			// writes back reach the caller.
			return Prirevia.Office.Word.XMLSchemaReference.Create(m_obj.Add(ref NamespaceURI, ref Alias, ref FileName, InstallForAllUsers));
		}
		// XMLSchemaReferences.AllowSaveAsXMLWithoutValidation
		public bool AllowSaveAsXMLWithoutValidation
		{
			get
			{
				return m_obj.AllowSaveAsXMLWithoutValidation;
			}
			set
			{
				m_obj.AllowSaveAsXMLWithoutValidation = value;
			}
		}
		// XMLSchemaReferences.Application
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
		// XMLSchemaReferences.AutomaticValidation
		public bool AutomaticValidation
		{
			get
			{
				return m_obj.AutomaticValidation;
			}
			set
			{
				m_obj.AutomaticValidation = value;
			}
		}
		// XMLSchemaReferences.Count
		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}
		// XMLSchemaReferences.Creator
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}
		public Prirevia.Office.Framework.Word.XMLSchemaReference get_Item(ref object Index)
		{
			return XMLSchemaReference.Create(m_obj.Item(ref Index));
		}

		// IEnumerable 
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			// A new list is built on every call, so the enumeration reflects the schema references
			// present at that moment.
			m_Enumerable = new List<XMLSchemaReference>();	
			foreach(Microsoft.Office.Interop.Word.XMLSchemaReference obj in m_obj)
			{
				m_Enumerable.Add(XMLSchemaReference.Create(obj));
			}
			
			return m_Enumerable.GetEnumerator();		
		}
		// XMLSchemaReferences.HideValidationErrors
		public bool HideValidationErrors
		{
			get
			{
				return m_obj.HideValidationErrors;
			}
			set
			{
				m_obj.HideValidationErrors = value;
			}
		}
		// XMLSchemaReferences.IgnoreMixedContent
		public bool IgnoreMixedContent
		{
			get
			{
				return m_obj.IgnoreMixedContent;
			}
			set
			{
				m_obj.IgnoreMixedContent = value;
			}
		}
		// XMLSchemaReferences.Parent
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}
		// XMLSchemaReferences.ShowPlaceholderText
		public bool ShowPlaceholderText
		{
			get
			{
				return m_obj.ShowPlaceholderText;
			}
			set
			{
				m_obj.ShowPlaceholderText = value;
			}
		}
		// XMLSchemaReferences.Validate
		public void Validate()
		{
			m_obj.Validate();
		}
	}


	//////////////////////////////////////////////////
	public class XSLTransform : IWrapperObject, Prirevia.Office.Framework.Word.XSLTransform
	//////////////////////////////////////////////////
	{
		private Microsoft.Office.Interop.Word.XSLTransform m_obj;
		private WeakWrapper<XSLTransform> m_WeakWrapper;
		private static WrapperDictionary<XSLTransform> s_Instances = new WrapperDictionary<XSLTransform>();

		public static XSLTransform Create(Microsoft.Office.Interop.Word.XSLTransform obj)
		{
			XSLTransform result = null;
			if (obj != null)
			{
				WeakKey weakKey = new WeakKey(obj);
				// Use a dictionary search to avoid creating duplicate wrappers.
				result = s_Instances.Find(weakKey);
				if (result == null)
					result = new XSLTransform(obj, weakKey);
			}
			return result;
		}

		public static XSLTransform Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Word.XSLTransform)
				return XSLTransform.Create(obj as Microsoft.Office.Interop.Word.XSLTransform);
			return obj as XSLTransform;
		}

		private XSLTransform(Microsoft.Office.Interop.Word.XSLTransform obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<XSLTransform>(key, this);
			s_Instances.Add(m_WeakWrapper);		
		}

		~XSLTransform()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		// Set of XSLTransform
		// XSLTransform.Alias
		public string get_Alias(bool AllUsers)
		{
			return m_obj.get_Alias(AllUsers);
		}
		public void set_Alias(bool AllUsers, string prop)
		{
			m_obj.set_Alias(AllUsers, prop);
		}
		// XSLTransform.Application
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
		// XSLTransform.Creator
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}
		// XSLTransform.Delete
		public void Delete()
		{
			m_obj.Delete();
		}
		// XSLTransform.Location
		public string get_Location(bool AllUsers)
		{
			// Location is read and written per scope: AllUsers picks which of the two stored
			// locations is used.
			return m_obj.get_Location(AllUsers);
		}
		public void set_Location(bool AllUsers, string prop)
		{
			m_obj.set_Location(AllUsers, prop);
		}
		// XSLTransform.Parent
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}
	}


	//////////////////////////////////////////////////
	public class XSLTransforms : IWrapperObject, Prirevia.Office.Framework.Word.XSLTransforms
	//////////////////////////////////////////////////
	{
		private Microsoft.Office.Interop.Word.XSLTransforms m_obj;
		private WeakWrapper<XSLTransforms> m_WeakWrapper;
		private static WrapperDictionary<XSLTransforms> s_Instances = new WrapperDictionary<XSLTransforms>();
		/// <summary>
		/// This holds only the latest snapshot made by GetEnumerator.
		/// </summary>
		private List<XSLTransform> m_Enumerable;

		public static XSLTransforms Create(Microsoft.Office.Interop.Word.XSLTransforms obj)
		{
			XSLTransforms result = null;
			if (obj != null)
			{
				WeakKey weakKey = new WeakKey(obj);
				// Use a dictionary search to avoid creating duplicate wrappers.
				result = s_Instances.Find(weakKey);
				if (result == null)
					result = new XSLTransforms(obj, weakKey);
			}
			return result;
		}

		public static XSLTransforms Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Word.XSLTransforms)
				return XSLTransforms.Create(obj as Microsoft.Office.Interop.Word.XSLTransforms);
			return obj as XSLTransforms;
		}

		private XSLTransforms(Microsoft.Office.Interop.Word.XSLTransforms obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<XSLTransforms>(key, this);
			s_Instances.Add(m_WeakWrapper);		
		}

		~XSLTransforms()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		// XSLTransforms.Add
		public Prirevia.Office.Framework.Word.XSLTransform Add(string Location, ref object Alias, bool InstallForAllUsers)
		{
			// Alias is passed by reference, so a value the COM call writes back reaches the
			// caller.
			return Prirevia.Office.Word.XSLTransform.Create(m_obj.Add(Location, ref Alias, InstallForAllUsers));
		}
		// XSLTransforms.Application
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
		// XSLTransforms.Count
		public int Count
		{
			get
			{
				return m_obj.Count;
			}
		}
		// XSLTransforms.Creator
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}
		public Prirevia.Office.Framework.Word.XSLTransform get_Item(ref object Index)
		{
			return XSLTransform.Create(m_obj.Item(ref Index));
		}

		// IEnumerable 
		public global::System.Collections.IEnumerator GetEnumerator()
		{
			// A new list is built on every call, replacing the previous snapshot.
			m_Enumerable = new List<XSLTransform>();	
			foreach(Microsoft.Office.Interop.Word.XSLTransform obj in m_obj)
			{
				m_Enumerable.Add(XSLTransform.Create(obj));
			}
			
			return m_Enumerable.GetEnumerator();		
		}
		// XSLTransforms.Parent
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}
	}


	//////////////////////////////////////////////////
	public class Zoom : IWrapperObject, Prirevia.Office.Framework.Word.Zoom
	//////////////////////////////////////////////////
	{
		private Microsoft.Office.Interop.Word.Zoom m_obj;
		private WeakWrapper<Zoom> m_WeakWrapper;
		private static WrapperDictionary<Zoom> s_Instances = new WrapperDictionary<Zoom>();

		public static Zoom Create(Microsoft.Office.Interop.Word.Zoom obj)
		{
			Zoom result = null;
			if (obj != null)
			{
				WeakKey weakKey = new WeakKey(obj);
				// Use a dictionary search to avoid creating duplicate wrappers.
				result = s_Instances.Find(weakKey);
				if (result == null)
					result = new Zoom(obj, weakKey);
			}
			return result;
		}

		public static Zoom Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Word.Zoom)
				return Zoom.Create(obj as Microsoft.Office.Interop.Word.Zoom);
			return obj as Zoom;
		}

		private Zoom(Microsoft.Office.Interop.Word.Zoom obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Zoom>(key, this);
			s_Instances.Add(m_WeakWrapper);		
		}

		~Zoom()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		// Set of Zoom
		// Zoom.Application
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
		// Zoom.Creator
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}
		// Zoom.PageColumns
		public int PageColumns
		{
			get
			{
				return m_obj.PageColumns;
			}
			set
			{
				m_obj.PageColumns = value;
			}
		}
		// Zoom.PageFit
		public Prirevia.Office.Framework.Word.WdPageFit PageFit
		{
			get
			{
				return (Prirevia.Office.Framework.Word.WdPageFit)m_obj.PageFit;
			}
			set
			{
				m_obj.PageFit = (Microsoft.Office.Interop.Word.WdPageFit)value;
			}
		}
		// Zoom.PageRows
		public int PageRows
		{
			get
			{
				return m_obj.PageRows;
			}
			set
			{
				m_obj.PageRows = value;
			}
		}
		// Zoom.Parent
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}
		// Zoom.Percentage
		public int Percentage
		{
			get
			{
				return m_obj.Percentage;
			}
			set
			{
				m_obj.Percentage = value;
			}
		}
	}


	//////////////////////////////////////////////////
	public class Zooms : IWrapperObject, Prirevia.Office.Framework.Word.Zooms
	//////////////////////////////////////////////////
	{
		private Microsoft.Office.Interop.Word.Zooms m_obj;
		private WeakWrapper<Zooms> m_WeakWrapper;
		private static WrapperDictionary<Zooms> s_Instances = new WrapperDictionary<Zooms>();

		public static Zooms Create(Microsoft.Office.Interop.Word.Zooms obj)
		{
			Zooms result = null;
			if (obj != null)
			{
				WeakKey weakKey = new WeakKey(obj);
				// Use a dictionary search to avoid creating duplicate wrappers.
				result = s_Instances.Find(weakKey);
				if (result == null)
					result = new Zooms(obj, weakKey);
			}
			return result;
		}

		public static Zooms Create(object obj)
		{
			if (obj is Microsoft.Office.Interop.Word.Zooms)
				return Zooms.Create(obj as Microsoft.Office.Interop.Word.Zooms);
			return obj as Zooms;
		}

		private Zooms(Microsoft.Office.Interop.Word.Zooms obj, WeakKey key)
		{
			m_obj = obj;
			m_WeakWrapper = new WeakWrapper<Zooms>(key, this);
			s_Instances.Add(m_WeakWrapper);		
		}

		~Zooms()
		{
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
		{
			get
			{
				return m_obj;
			}
		}

		// Zooms.Application
		public Prirevia.Office.Framework.Word.Application Application
		{
			get
			{
				return Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}
		// Zooms.Creator
		public int Creator
		{
			get
			{
				return m_obj.Creator;
			}
		}
		// Zooms.Item
		public Prirevia.Office.Framework.Word.Zoom Item(Prirevia.Office.Framework.Word.WdViewType Index)
		{
			// Zoom settings are looked up by view type rather than by a numeric position, and the
			// result goes through the Zoom cache.
			return Prirevia.Office.Word.Zoom.Create(m_obj.Item((Microsoft.Office.Interop.Word.WdViewType)Index));
		}
		// Zooms.Parent
		public object Parent
		{
			get
			{
				return m_obj.Parent;
			}
		}
	}

	#endregion LIST OF CLASSES
}
// Second copy of Office's own Microsoft.Office.Core types (embedded interop stubs): the one copy is
// built by the Office stand-in (stubs/Office/office), so this block stays out of the build.
#if EMBEDDED_OFFICE_CORE_COPY
namespace Microsoft.Office.Core
{
	#region LIST	  of		  interfaces
	/// <summary>
	/// These interfaces are embedded type stubs. TypeIdentifier lets the runtime treat them as
	/// equivalent to the office library's own types, matched by GUID, so that library need not be
	/// deployed.
	/// </summary>
	[ComImport]
	[Guid("000C0322-0000-0000-C000-000000000046")]
	[TypeIdentifier()]	  
	[DefaultMember("Item")]
	//______________________ interface Assistant
	public interface Assistant : _IMsoDispObj	  // Inherit from _IMsoDispObj
	{
		/// <summary>
		/// DispId 0 makes this member the default member, matching the DefaultMember attribute on
		/// the interface.
		/// </summary>
		[DispId(0)]
		string Item { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0)] get; }
	}

	[ComImport]
	[Guid("000C033A-0000-0000-C000-000000000046")]
	[TypeIdentifier()]	  
	[DefaultMember("Description")]
	//______________________ interface COMAddIn
	public interface COMAddIn : _IMsoDispObj	  // Inherit from _IMsoDispObj
	{
		/// <summary>
		/// As the default member, Description is read and written through DispId 0, and the strings
		/// are marshalled as BSTR.
		/// </summary>
		[DispId(0)]
		string Description { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0)] get; [param: In][param: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0)] set; }
	}

	[ComImport]
	[Guid("000C0339-0000-0000-C000-000000000046")]
	[TypeIdentifier()]	  
	[DefaultMember("Item")]
	//______________________ interface COMAddIns
	public interface COMAddIns : _IMsoDispObj, System.Collections.IEnumerable	  // Inherit from _IMsoDispObj
	{
		/// <summary>
		/// Index is passed as a VARIANT by reference, so either a number or a name can be given.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		COMAddIn Item([In][MarshalAs(UnmanagedType.Struct)] ref object Index );	
	}

	[ComImport]
	[Guid("000C0362-0000-0000-C000-000000000046")]
	[TypeIdentifier()]	  
	[DefaultMember("Item")]
	//______________________ interface FileDialog
	public interface FileDialog : _IMsoDispObj	  // Inherit from _IMsoDispObj
	{
		[DispId(0)]
		string Item { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0)] get; }
	}

	[ComImport]
	[Guid("000C0356-0000-0000-C000-000000000046")]
	[TypeIdentifier()]	  
	[DefaultMember("State")]
	//______________________ interface HTMLProject
	public interface HTMLProject : _IMsoDispObj	  // Inherit from _IMsoDispObj
	{
		/// <summary>
		/// State is the default member and is read-only here.
		/// </summary>
		[DispId(0)]
		MsoHTMLProjectState State { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(0)] get; }
	}

	#endregion LIST OF INTERFACES

	#region LIST	  of		  enumerations
	//______________________ enum MsoAlignCmd
	[TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoAlignCmd")]
	public enum MsoAlignCmd
	{
		msoAlignLefts = 0,
		msoAlignCenters = 1,
		msoAlignRights = 2,
		msoAlignTops = 3,
		msoAlignMiddles = 4,
		msoAlignBottoms = 5
	}

	//______________________ enum MsoArrowheadLength
	[TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoArrowheadLength")]
	public enum MsoArrowheadLength
	{
		/// <summary>
		/// The Mixed value, -2, stands apart from the positive range used by the other members and
		/// so never collides with them.
		/// </summary>
		msoArrowheadLengthMixed = -2,
		msoArrowheadShort = 1,
		msoArrowheadLengthMedium = 2,
		msoArrowheadLong = 3
	}

	//______________________ enum MsoArrowheadStyle
	[TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoArrowheadStyle")]
	public enum MsoArrowheadStyle
	{
		msoArrowheadStyleMixed = -2,
		msoArrowheadNone = 1,
		msoArrowheadTriangle = 2,
		msoArrowheadOpen = 3,
		msoArrowheadStealth = 4,
		msoArrowheadDiamond = 5,
		msoArrowheadOval = 6
	}

	//______________________ enum MsoArrowheadWidth
	[TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoArrowheadWidth")]
	public enum MsoArrowheadWidth
	{
		msoArrowheadWidthMixed = -2,
		msoArrowheadNarrow = 1,
		msoArrowheadWidthMedium = 2,
		msoArrowheadWide = 3
	}

	#endregion LIST OF ENUMERATIONS

}
#endif
