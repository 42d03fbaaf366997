/*
 * Wraps Word interop objects for hangul-hanja conversion dictionaries, headers and footers,
 * heading styles, horizontal lines, HTML divisions and hyperlinks behind the Prirevia framework
 * interfaces, and forwards each member call to the COM object held in m_obj. Each class keeps a
 * static registry of its wrappers. Its Create methods look up a WeakKey built from the COM object
 * and construct a new wrapper only when the lookup finds none, so repeated Create calls for the
 * same object give the same wrapper. Constructors add the wrapper to the registry and finalizers
 * remove it. Word objects that come back are wrapped through the matching Create, except Parent
 * and the heading Style, which pass through raw. Framework arguments are unwrapped through
 * UnderlyingCOMObject before they reach Word.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps a Word HangulHanjaConversionDictionaries collection. The constructor is private, so an
	/// instance can only be obtained through Create.
	/// </summary>
	public	class	HangulHanjaConversionDictionaries : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.HangulHanjaConversionDictionaries
	{
		/// <summary>
		/// The wrapped COM collection; every member below forwards to it.
		/// </summary>
		private	Microsoft.Office.Interop.Word.HangulHanjaConversionDictionaries m_obj;
		/// <summary>
		/// This wrapper's registry entry, kept so the finalizer removes exactly the entry the
		/// constructor added.
		/// </summary>
		private	Prirevia.Office.Wrappers.WeakWrapper<HangulHanjaConversionDictionaries> m_WeakWrapper;
		/// <summary>
		/// Holds the list built by the latest GetEnumerator call. Each call replaces it, so only
		/// the most recent snapshot's wrappers stay referenced from here.
		/// </summary>
		private	global::System.Collections.Generic.List<Dictionary> m_Enumerable;
		
		/// <summary>
		/// Returns null for a null COM object. Otherwise it asks s_Instances for a wrapper
		/// registered under a WeakKey built from obj and constructs one only when Find returns
		/// null. The constructor registers the new wrapper, so a second Create for the same object
		/// returns the first wrapper instead of a duplicate.
		/// </summary>
		public	static	new	HangulHanjaConversionDictionaries	Create(Microsoft.Office.Interop.Word.HangulHanjaConversionDictionaries obj) 
		{
			HangulHanjaConversionDictionaries	ret = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					ret = new HangulHanjaConversionDictionaries(obj, key);
				}
			}
			return ret;
		}
		
		/// <summary>
		/// Takes an untyped value. A Word interop collection is routed to the typed Create. Any
		/// other value is returned only if it already is this wrapper type, so an existing wrapper
		/// passes through unchanged, while null or an unrelated type gives null.
		/// </summary>
		public	static	new	HangulHanjaConversionDictionaries	Create(object obj) 
		{
			if(!(obj is Microsoft.Office.Interop.Word.HangulHanjaConversionDictionaries))
			{
				return obj as HangulHanjaConversionDictionaries;
			}
			return	HangulHanjaConversionDictionaries.Create(obj as Microsoft.Office.Interop.Word.HangulHanjaConversionDictionaries);
		}
		
		/// <summary>
		/// Registering inside the constructor is what lets later Create calls find this wrapper.
		/// m_WeakWrapper must be set before Add so the finalizer can remove the same entry.
		/// </summary>
		private	HangulHanjaConversionDictionaries(Microsoft.Office.Interop.Word.HangulHanjaConversionDictionaries obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj	=	obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<HangulHanjaConversionDictionaries>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		/// <summary>
		/// Removes this wrapper's entry from the shared registry when the garbage collector
		/// finalizes it, so the registry keeps no entry for a collected wrapper.
		/// </summary>
		~HangulHanjaConversionDictionaries()
		{
			 s_Instances.Remove(m_WeakWrapper);
		}
		
		#region IWrapperObject Members
		
		/// <summary>
		/// Exposes the raw interop object so other wrappers can unwrap framework arguments before
		/// passing them to Word, as the ActiveCustomDictionary setter does.
		/// </summary>
		public global::System.Object UnderlyingCOMObject
		{
			get
			{
				return	m_obj;
			}
		}
		
		#endregion
		#region HangulHanjaConversionDictionaries Members
		
		public	Prirevia.Office.Framework.Word.Dictionary	ActiveCustomDictionary
		{
			get
			{
				// The dictionary Word reports is wrapped through Dictionary.Create before it is
				// returned.
				return	Dictionary.Create(m_obj.ActiveCustomDictionary);
			}
			set
			{
				// Unwraps the framework dictionary before assigning it. A null value throws
				// NullReferenceException here. If the UnderlyingCOMObject is not a Word
				// Dictionary, the cast throws InvalidCastException before Word is touched.
				m_obj.ActiveCustomDictionary = (Microsoft.Office.Interop.Word.Dictionary)(value.UnderlyingCOMObject);
			}
		}

		public	Prirevia.Office.Framework.Word.Dictionary	Add(string FileName)
		{
			// Word adds a custom dictionary from FileName, and the new COM dictionary is wrapped
			// before return.
			return	Dictionary.Create(m_obj.Add(FileName));
		}

		public	Prirevia.Office.Framework.Word.Application	Application
		{
			get
			{
				return	Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}

		public	Prirevia.Office.Framework.Word.Dictionary	BuiltinDictionary
		{
			get
			{
				return	Dictionary.Create(m_obj.BuiltinDictionary);
			}
		}

		public	void	ClearAll()
		{
			m_obj.ClearAll();
		}


		public	int	Count
		{
			get
			{
				return	m_obj.Count;
			}
		}

		public	int	Creator
		{
			get
			{
				return	m_obj.Creator;
			}
		}

		/// <summary>
		/// Index stays an untyped object and goes by reference straight to Word's Item. The item
		/// Word returns is wrapped through Dictionary.Create.
		/// </summary>
		public Prirevia.Office.Framework.Word.Dictionary get_Item(ref object Index)
		{
			return Dictionary.Create(m_obj.Item(ref Index));
		}

		/// <summary>
		/// Copies the whole collection into m_Enumerable, wrapping each Word dictionary through
		/// Create so that registered objects reuse their wrappers, then enumerates that list.
		/// Changes Word makes after the call are not seen by the returned enumerator. For example,
		/// a collection of 3 dictionaries makes one pass over Word, 3 Create calls and a 3-item
		/// list, and every later call repeats all of it.
		/// </summary>
		public	global::System.Collections.IEnumerator	GetEnumerator()
		{
			m_Enumerable = new global::System.Collections.Generic.List<Dictionary>();
			foreach(Microsoft.Office.Interop.Word.Dictionary val in	m_obj)
			{
				m_Enumerable.Add(Dictionary.Create(val));
			}
			return	m_Enumerable.GetEnumerator();
		}


		public	int	Maximum
		{
			get
			{
				return	m_obj.Maximum;
			}
		}

		/// <summary>
		/// Returned as the raw COM object, without wrapping, unlike Application.
		/// </summary>
		public	object	Parent
		{
			get
			{
				return	m_obj.Parent;
			}
		}

		#endregion

		/// <summary>
		/// Static registry shared by all HangulHanjaConversionDictionaries wrappers. The
		/// constructor fills it and the finalizer removes entries from it.
		/// </summary>
		private	static	Prirevia.Office.Wrappers.WrapperDictionary<HangulHanjaConversionDictionaries> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<HangulHanjaConversionDictionaries>();
	}
}
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps one Word HeaderFooter. It is created and registered by the same Create, constructor
	/// and finalizer pattern as the other wrappers here.
	/// </summary>
	public	class	HeaderFooter : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.HeaderFooter
	{
		private	Microsoft.Office.Interop.Word.HeaderFooter m_obj;
		private	Prirevia.Office.Wrappers.WeakWrapper<HeaderFooter> m_WeakWrapper;
		
		/// <summary>
		/// Null in gives null out. A wrapper already registered under this COM object's WeakKey is
		/// reused; otherwise a new one is built and registered by its constructor.
		/// </summary>
		public	static	new	HeaderFooter	Create(Microsoft.Office.Interop.Word.HeaderFooter obj) 
		{
			HeaderFooter	ret = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					ret = new HeaderFooter(obj, key);
				}
			}
			return ret;
		}
		
		/// <summary>
		/// Routes a Word HeaderFooter to the typed Create. Any other value is returned only if it
		/// already is a HeaderFooter wrapper, else null.
		/// </summary>
		public	static	new	HeaderFooter	Create(object obj) 
		{
			if(!(obj is Microsoft.Office.Interop.Word.HeaderFooter))
			{
				return obj as HeaderFooter;
			}
			return	HeaderFooter.Create(obj as Microsoft.Office.Interop.Word.HeaderFooter);
		}
		
		/// <summary>
		/// Private, so each HeaderFooter wrapper enters s_Instances exactly once, here.
		/// </summary>
		private	HeaderFooter(Microsoft.Office.Interop.Word.HeaderFooter obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj	=	obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<HeaderFooter>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		/// <summary>
		/// Drops the registry entry for this wrapper when it is finalized.
		/// </summary>
		~HeaderFooter()
		{
			 s_Instances.Remove(m_WeakWrapper);
		}
		
		#region IWrapperObject Members
		
		public global::System.Object UnderlyingCOMObject
		{
			get
			{
				return	m_obj;
			}
		}
		
		#endregion
		#region HeaderFooter Members
		
		public	Prirevia.Office.Framework.Word.Application	Application
		{
			get
			{
				return	Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}

		public	int	Creator
		{
			get
			{
				return	m_obj.Creator;
			}
		}


		public	global::System.Boolean	Exists
		{
			get
			{
				return	m_obj.Exists;
			}
			set
			{
				m_obj.Exists = value;
			}
		}


		public	Prirevia.Office.Framework.Word.WdHeaderFooterIndex 	Index
		{
			get
			{
				// The cast maps Word's enum to the framework enum by numeric value, so both enums
				// need the same number for each member.
				return	(Prirevia.Office.Framework.Word.WdHeaderFooterIndex)m_obj.Index;
			}
		}

		public	bool	IsHeader
		{
			get
			{
				return	m_obj.IsHeader;
			}
		}

		public	bool	LinkToPrevious
		{
			get
			{
				return	m_obj.LinkToPrevious;
			}
			set
			{
				m_obj.LinkToPrevious = value;
			}
		}


		public	Prirevia.Office.Framework.Word.PageNumbers	PageNumbers
		{
			get
			{
				// The page numbers object Word returns is wrapped through PageNumbers.Create, so
				// callers work with the framework type.
				return	Prirevia.Office.Word.PageNumbers.Create(m_obj.PageNumbers);
			}
		}

		public	object	Parent
		{
			get
			{
				return	m_obj.Parent;
			}
		}

		public	Prirevia.Office.Framework.Word.Range	Range
		{
			get
			{
				// The header or footer's range is wrapped through Range.Create before return.
				return	Prirevia.Office.Word.Range.Create(m_obj.Range);
			}
		}

		public	Prirevia.Office.Framework.Word.Shapes	Shapes
		{
			get
			{
				// The shapes collection is wrapped through Shapes.Create before return.
				return	Prirevia.Office.Word.Shapes.Create(m_obj.Shapes);
			}
		}

		#endregion

		/// <summary>
		/// Registry shared by every HeaderFooter wrapper, filled by the constructor and emptied by
		/// the finalizer.
		/// </summary>
		private	static	Prirevia.Office.Wrappers.WrapperDictionary<HeaderFooter> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<HeaderFooter>();
	}
}
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps Word's HeadersFooters collection and hands out HeaderFooter wrappers for its items.
	/// </summary>
	public	class	HeadersFooters : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.HeadersFooters
	{
		private	Microsoft.Office.Interop.Word.HeadersFooters m_obj;
		private	Prirevia.Office.Wrappers.WeakWrapper<HeadersFooters> m_WeakWrapper;
		/// <summary>
		/// Snapshot list from the latest GetEnumerator call; each call replaces it.
		/// </summary>
		private	global::System.Collections.Generic.List<HeaderFooter> m_Enumerable;
		
		/// <summary>
		/// Reuses the wrapper registered for this COM collection, or builds and registers a new
		/// one. A null collection gives null.
		/// </summary>
		public	static	new	HeadersFooters	Create(Microsoft.Office.Interop.Word.HeadersFooters obj) 
		{
			HeadersFooters	ret = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					ret = new HeadersFooters(obj, key);
				}
			}
			return ret;
		}
		
		/// <summary>
		/// A Word collection goes to the typed Create. An existing HeadersFooters wrapper passes
		/// through, and anything else gives null.
		/// </summary>
		public	static	new	HeadersFooters	Create(object obj) 
		{
			if(!(obj is Microsoft.Office.Interop.Word.HeadersFooters))
			{
				return obj as HeadersFooters;
			}
			return	HeadersFooters.Create(obj as Microsoft.Office.Interop.Word.HeadersFooters);
		}
		
		private	HeadersFooters(Microsoft.Office.Interop.Word.HeadersFooters obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj	=	obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<HeadersFooters>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		/// <summary>
		/// Removes this wrapper's registry entry on finalization.
		/// </summary>
		~HeadersFooters()
		{
			 s_Instances.Remove(m_WeakWrapper);
		}
		
		#region IWrapperObject Members
		
		public global::System.Object UnderlyingCOMObject
		{
			get
			{
				return	m_obj;
			}
		}
		
		#endregion
		#region HeadersFooters Members
		
		public	Prirevia.Office.Framework.Word.Application	Application
		{
			get
			{
				return	Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}

		public	int	Count
		{
			get
			{
				return	m_obj.Count;
			}
		}

		public	int	Creator
		{
			get
			{
				return	m_obj.Creator;
			}
		}

		/// <summary>
		/// Walks the Word collection once and wraps each HeaderFooter through HeaderFooter.Create
		/// into a fresh list, then returns that list's enumerator. The result is a snapshot, so
		/// later changes in Word are not seen.
		/// </summary>
		public	global::System.Collections.IEnumerator	GetEnumerator()
		{
			m_Enumerable = new global::System.Collections.Generic.List<HeaderFooter>();
			foreach(Microsoft.Office.Interop.Word.HeaderFooter val in	m_obj)
			{
				m_Enumerable.Add(HeaderFooter.Create(val));
			}
			return	m_Enumerable.GetEnumerator();
		}

		public	object	Parent
		{
			get
			{
				return	m_obj.Parent;
			}
		}


		/// <summary>
		/// The framework index is cast to Word's WdHeaderFooterIndex by numeric value before
		/// lookup. The item is wrapped through HeaderFooter.Create, which returns the registered
		/// wrapper if one exists for that COM object.
		/// </summary>
		public	Prirevia.Office.Framework.Word.HeaderFooter	this[Prirevia.Office.Framework.Word.WdHeaderFooterIndex Index]
		{
			get
			{
				return	HeaderFooter.Create(m_obj[(Microsoft.Office.Interop.Word.WdHeaderFooterIndex)Index]);
			}
		}

		#endregion

		/// <summary>
		/// Registry of HeadersFooters wrappers, keyed through WeakKey.
		/// </summary>
		private	static	Prirevia.Office.Wrappers.WrapperDictionary<HeadersFooters> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<HeadersFooters>();
	}
}
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps one Word HeadingStyle entry, which pairs a style with a level.
	/// </summary>
	public	class	HeadingStyle : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.HeadingStyle
	{
		private	Microsoft.Office.Interop.Word.HeadingStyle m_obj;
		private	Prirevia.Office.Wrappers.WeakWrapper<HeadingStyle> m_WeakWrapper;
		
		/// <summary>
		/// Null gives null. Otherwise the registered wrapper for this COM object is returned, or a
		/// new one is built and registered.
		/// </summary>
		public	static	new	HeadingStyle	Create(Microsoft.Office.Interop.Word.HeadingStyle obj) 
		{
			HeadingStyle	ret = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					ret = new HeadingStyle(obj, key);
				}
			}
			return ret;
		}
		
		/// <summary>
		/// Converts an untyped value: a Word HeadingStyle is wrapped, an existing wrapper passes
		/// through, and anything else gives null.
		/// </summary>
		public	static	new	HeadingStyle	Create(object obj) 
		{
			if(!(obj is Microsoft.Office.Interop.Word.HeadingStyle))
			{
				return obj as HeadingStyle;
			}
			return	HeadingStyle.Create(obj as Microsoft.Office.Interop.Word.HeadingStyle);
		}
		
		private	HeadingStyle(Microsoft.Office.Interop.Word.HeadingStyle obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj	=	obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<HeadingStyle>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		/// <summary>
		/// Removes the registry entry when the wrapper is finalized.
		/// </summary>
		~HeadingStyle()
		{
			 s_Instances.Remove(m_WeakWrapper);
		}
		
		#region IWrapperObject Members
		
		public global::System.Object UnderlyingCOMObject
		{
			get
			{
				return	m_obj;
			}
		}
		
		#endregion
		#region HeadingStyle Members
		
		public	Prirevia.Office.Framework.Word.Application	Application
		{
			get
			{
				return	Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}

		public	int	Creator
		{
			get
			{
				return	m_obj.Creator;
			}
		}


		/// <summary>
		/// Deletes the entry in Word only. The wrapper stays in s_Instances until it is finalized
		/// and keeps referencing the deleted COM object.
		/// </summary>
		public	void	Delete()
		{
			m_obj.Delete();
		}


		public	global::System.Int16	Level
		{
			get
			{
				// Level is a 16-bit value in both directions, matching Word's property type.
				return	m_obj.Level;
			}
			set
			{
				m_obj.Level = value;
			}
		}


		public	object	Parent
		{
			get
			{
				return	m_obj.Parent;
			}
		}

		/// <summary>
		/// Style is returned exactly as Word gives it, without wrapping, so callers receive a raw
		/// COM value or whatever Word stores there.
		/// </summary>
		public	object	get_Style()
		{
			return	m_obj.Style;
		}

		/// <summary>
		/// prop is passed by reference but only read here. It is assigned to Word as is, without
		/// unwrapping.
		/// </summary>
		public	void	set_Style(ref object prop)
		{
			m_obj.Style	= prop;
		}

		#endregion

		/// <summary>
		/// Registry shared by all HeadingStyle wrappers.
		/// </summary>
		private	static	Prirevia.Office.Wrappers.WrapperDictionary<HeadingStyle> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<HeadingStyle>();
	}
}
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps Word's HeadingStyles collection. Items come back as HeadingStyle wrappers.
	/// </summary>
	public	class	HeadingStyles : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.HeadingStyles
	{
		private	Microsoft.Office.Interop.Word.HeadingStyles m_obj;
		private	Prirevia.Office.Wrappers.WeakWrapper<HeadingStyles> m_WeakWrapper;
		/// <summary>
		/// Snapshot list from the latest GetEnumerator call.
		/// </summary>
		private	global::System.Collections.Generic.List<HeadingStyle> m_Enumerable;
		
		/// <summary>
		/// Reuses a registered wrapper for this COM collection or builds one. A null collection
		/// gives null.
		/// </summary>
		public	static	new	HeadingStyles	Create(Microsoft.Office.Interop.Word.HeadingStyles obj) 
		{
			HeadingStyles	ret = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					ret = new HeadingStyles(obj, key);
				}
			}
			return ret;
		}
		
		/// <summary>
		/// Routes a Word collection to the typed Create. An existing wrapper passes through, and
		/// other values give null.
		/// </summary>
		public	static	new	HeadingStyles	Create(object obj) 
		{
			if(!(obj is Microsoft.Office.Interop.Word.HeadingStyles))
			{
				return obj as HeadingStyles;
			}
			return	HeadingStyles.Create(obj as Microsoft.Office.Interop.Word.HeadingStyles);
		}
		
		private	HeadingStyles(Microsoft.Office.Interop.Word.HeadingStyles obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj	=	obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<HeadingStyles>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		/// <summary>
		/// Finalizer removes this wrapper from the registry.
		/// </summary>
		~HeadingStyles()
		{
			 s_Instances.Remove(m_WeakWrapper);
		}
		
		#region IWrapperObject Members
		
		public global::System.Object UnderlyingCOMObject
		{
			get
			{
				return	m_obj;
			}
		}
		
		#endregion
		#region HeadingStyles Members

		public	Prirevia.Office.Framework.Word.HeadingStyle	Add(ref object	Style, global::System.Int16 Level)
		{
			// Style goes to Word by reference without unwrapping, together with the 16-bit Level.
			// The new heading style Word returns is wrapped through HeadingStyle.Create.
			return	HeadingStyle.Create(m_obj.Add(ref Style, Level));
		}

		public	Prirevia.Office.Framework.Word.Application	Application
		{
			get
			{
				return	Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}

		public	int	Count
		{
			get
			{
				return	m_obj.Count;
			}
		}

		public	int	Creator
		{
			get
			{
				return	m_obj.Creator;
			}
		}

		public	global::System.Collections.IEnumerator	GetEnumerator()
		{
			// Builds a new list of wrapped HeadingStyle items from one pass over Word's collection
			// and enumerates it. Later changes in Word are not reflected.
			m_Enumerable = new global::System.Collections.Generic.List<HeadingStyle>();
			foreach(Microsoft.Office.Interop.Word.HeadingStyle val in	m_obj)
			{
				m_Enumerable.Add(HeadingStyle.Create(val));
			}
			return	m_Enumerable.GetEnumerator();
		}


		public	object	Parent
		{
			get
			{
				return	m_obj.Parent;
			}
		}


		public	Prirevia.Office.Framework.Word.HeadingStyle	this[global::System.Int32 Index]
		{
			get
			{
				// The int index goes straight to Word's indexer, and the returned item is wrapped
				// through HeadingStyle.Create.
				return	HeadingStyle.Create(m_obj[Index]);
			}
		}

		#endregion

		/// <summary>
		/// Registry of HeadingStyles wrappers.
		/// </summary>
		private	static	Prirevia.Office.Wrappers.WrapperDictionary<HeadingStyles> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<HeadingStyles>();
	}
}
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps the Word HorizontalLineFormat object and converts its enum properties between interop
	/// and framework types.
	/// </summary>
	public	class	HorizontalLineFormat : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.HorizontalLineFormat
	{
		private	Microsoft.Office.Interop.Word.HorizontalLineFormat m_obj;
		private	Prirevia.Office.Wrappers.WeakWrapper<HorizontalLineFormat> m_WeakWrapper;
		
		/// <summary>
		/// Null gives null. Otherwise the wrapper registered for this COM object is returned, or a
		/// new one is built and registered.
		/// </summary>
		public	static	new	HorizontalLineFormat	Create(Microsoft.Office.Interop.Word.HorizontalLineFormat obj) 
		{
			HorizontalLineFormat	ret = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					ret = new HorizontalLineFormat(obj, key);
				}
			}
			return ret;
		}
		
		/// <summary>
		/// A Word HorizontalLineFormat is wrapped, an existing wrapper passes through, and anything
		/// else gives null.
		/// </summary>
		public	static	new	HorizontalLineFormat	Create(object obj) 
		{
			if(!(obj is Microsoft.Office.Interop.Word.HorizontalLineFormat))
			{
				return obj as HorizontalLineFormat;
			}
			return	HorizontalLineFormat.Create(obj as Microsoft.Office.Interop.Word.HorizontalLineFormat);
		}
		
		private	HorizontalLineFormat(Microsoft.Office.Interop.Word.HorizontalLineFormat obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj	=	obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<HorizontalLineFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		/// <summary>
		/// Removes the registry entry on finalization.
		/// </summary>
		~HorizontalLineFormat()
		{
			 s_Instances.Remove(m_WeakWrapper);
		}
		
		#region IWrapperObject Members
		
		public global::System.Object UnderlyingCOMObject
		{
			get
			{
				return	m_obj;
			}
		}
		
		#endregion
		#region HorizontalLineFormat Members
		
		public	Prirevia.Office.Framework.Word.WdHorizontalLineAlignment	Alignment
		{
			get
			{
				// Reading casts Word's value into the framework enum by number, and the setter
				// casts back the same way, so the two enums must keep matching numbers.
				return	(Prirevia.Office.Framework.Word.WdHorizontalLineAlignment)m_obj.Alignment;
			}
			set
			{
				m_obj.Alignment = (Microsoft.Office.Interop.Word.WdHorizontalLineAlignment)value;
			}
		}


		public	Prirevia.Office.Framework.Word.Application	Application
		{
			get
			{
				return	Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}

		public	int	Creator
		{
			get
			{
				return	m_obj.Creator;
			}
		}


		public	global::System.Boolean	NoShade
		{
			get
			{
				return	m_obj.NoShade;
			}
			set
			{
				m_obj.NoShade = value;
			}
		}


		public	object	Parent
		{
			get
			{
				return	m_obj.Parent;
			}
		}


		public	global::System.Single	PercentWidth
		{
			get
			{
				// Passed through as a float in both directions. No range check is made here, so
				// any limit is whatever Word enforces.
				return	m_obj.PercentWidth;
			}
			set
			{
				m_obj.PercentWidth = value;
			}
		}


		public	Prirevia.Office.Framework.Word.WdHorizontalLineWidthType	WidthType
		{
			get
			{
				// Same numeric enum cast as Alignment, in both directions.
				return	(Prirevia.Office.Framework.Word.WdHorizontalLineWidthType)m_obj.WidthType;
			}
			set
			{
				m_obj.WidthType = (Microsoft.Office.Interop.Word.WdHorizontalLineWidthType)value;
			}
		}


		#endregion

		/// <summary>
		/// Registry shared by HorizontalLineFormat wrappers.
		/// </summary>
		private	static	Prirevia.Office.Wrappers.WrapperDictionary<HorizontalLineFormat> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<HorizontalLineFormat>();
	}
}
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps one Word HTMLDivision and exposes its nesting through HTMLDivisionParent and
	/// HTMLDivisions.
	/// </summary>
	public	class	HTMLDivision : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.HTMLDivision
	{
		private	Microsoft.Office.Interop.Word.HTMLDivision m_obj;
		private	Prirevia.Office.Wrappers.WeakWrapper<HTMLDivision> m_WeakWrapper;
		
		/// <summary>
		/// Returns the registered wrapper for this COM division, or builds and registers a new one.
		/// A null division gives null.
		/// </summary>
		public	static	new	HTMLDivision	Create(Microsoft.Office.Interop.Word.HTMLDivision obj) 
		{
			HTMLDivision	ret = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					ret = new HTMLDivision(obj, key);
				}
			}
			return ret;
		}
		
		/// <summary>
		/// A Word HTMLDivision is wrapped, an existing wrapper passes through, and anything else
		/// gives null.
		/// </summary>
		public	static	new	HTMLDivision	Create(object obj) 
		{
			if(!(obj is Microsoft.Office.Interop.Word.HTMLDivision))
			{
				return obj as HTMLDivision;
			}
			return	HTMLDivision.Create(obj as Microsoft.Office.Interop.Word.HTMLDivision);
		}
		
		private	HTMLDivision(Microsoft.Office.Interop.Word.HTMLDivision obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj	=	obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<HTMLDivision>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		/// <summary>
		/// Drops this wrapper's registry entry on finalization.
		/// </summary>
		~HTMLDivision()
		{
			 s_Instances.Remove(m_WeakWrapper);
		}
		
		#region IWrapperObject Members
		
		public global::System.Object UnderlyingCOMObject
		{
			get
			{
				return	m_obj;
			}
		}
		
		#endregion
		#region HTMLDivision Members
		
		public	Prirevia.Office.Framework.Word.Application	Application
		{
			get
			{
				return	Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}

		public	Prirevia.Office.Framework.Word.Borders	Borders
		{
			get
			{
				// The borders object Word returns is wrapped through Borders.Create.
				return	Prirevia.Office.Word.Borders.Create(m_obj.Borders);
			}
		}

		public	int	Creator
		{
			get
			{
				return	m_obj.Creator;
			}
		}


		/// <summary>
		/// Deletes the division in Word. The wrapper stays registered until it is finalized.
		/// </summary>
		public	void	Delete()
		{
			m_obj.Delete();
		}


		public	Prirevia.Office.Framework.Word.HTMLDivision	HTMLDivisionParent(ref object	LevelsUp)
		{
			// LevelsUp goes to Word by reference. The ancestor division Word returns is wrapped
			// through this class's Create, so an ancestor that already has a registered wrapper
			// comes back as that same wrapper.
			return	HTMLDivision.Create(m_obj.HTMLDivisionParent(ref LevelsUp));
		}

		public	Prirevia.Office.Framework.Word.HTMLDivisions	HTMLDivisions
		{
			get
			{
				// Nested divisions come back as an HTMLDivisions wrapper. That collection's items
				// are in turn wrapped as HTMLDivision.
				return	Prirevia.Office.Word.HTMLDivisions.Create(m_obj.HTMLDivisions);
			}
		}

		public	global::System.Single	LeftIndent
		{
			get
			{
				return	m_obj.LeftIndent;
			}
			set
			{
				// Indent and spacing values pass through as floats in both directions without
				// conversion or range checks.
				m_obj.LeftIndent = value;
			}
		}


		public	object	Parent
		{
			get
			{
				return	m_obj.Parent;
			}
		}

		public	Prirevia.Office.Framework.Word.Range	Range
		{
			get
			{
				return	Prirevia.Office.Word.Range.Create(m_obj.Range);
			}
		}

		public	global::System.Single	RightIndent
		{
			get
			{
				return	m_obj.RightIndent;
			}
			set
			{
				m_obj.RightIndent = value;
			}
		}


		public	global::System.Single	SpaceAfter
		{
			get
			{
				return	m_obj.SpaceAfter;
			}
			set
			{
				m_obj.SpaceAfter = value;
			}
		}


		public	global::System.Single	SpaceBefore
		{
			get
			{
				return	m_obj.SpaceBefore;
			}
			set
			{
				m_obj.SpaceBefore = value;
			}
		}


		#endregion

		/// <summary>
		/// Registry shared by HTMLDivision wrappers.
		/// </summary>
		private	static	Prirevia.Office.Wrappers.WrapperDictionary<HTMLDivision> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<HTMLDivision>();
	}
}
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps Word's HTMLDivisions collection. Add unwraps a framework Range, and every item comes
	/// back as an HTMLDivision wrapper.
	/// </summary>
	public	class	HTMLDivisions : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.HTMLDivisions
	{
		private	Microsoft.Office.Interop.Word.HTMLDivisions m_obj;
		private	Prirevia.Office.Wrappers.WeakWrapper<HTMLDivisions> m_WeakWrapper;
		/// <summary>
		/// Snapshot list from the latest GetEnumerator call; each call replaces it.
		/// </summary>
		private	global::System.Collections.Generic.List<HTMLDivision> m_Enumerable;
		
		/// <summary>
		/// Reuses a registered wrapper or builds one. A null collection gives null.
		/// </summary>
		public	static	new	HTMLDivisions	Create(Microsoft.Office.Interop.Word.HTMLDivisions obj) 
		{
			HTMLDivisions	ret = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					ret = new HTMLDivisions(obj, key);
				}
			}
			return ret;
		}
		
		/// <summary>
		/// Routes a Word collection to the typed Create. An existing wrapper passes through, and
		/// anything else gives null.
		/// </summary>
		public	static	new	HTMLDivisions	Create(object obj) 
		{
			if(!(obj is Microsoft.Office.Interop.Word.HTMLDivisions))
			{
				return obj as HTMLDivisions;
			}
			return	HTMLDivisions.Create(obj as Microsoft.Office.Interop.Word.HTMLDivisions);
		}
		
		private	HTMLDivisions(Microsoft.Office.Interop.Word.HTMLDivisions obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj	=	obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<HTMLDivisions>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		/// <summary>
		/// Removes the registry entry on finalization.
		/// </summary>
		~HTMLDivisions()
		{
			 s_Instances.Remove(m_WeakWrapper);
		}
		
		#region IWrapperObject Members
		
		public global::System.Object UnderlyingCOMObject
		{
			get
			{
				return	m_obj;
			}
		}
		
		#endregion
		#region HTMLDivisions Members

		public	Prirevia.Office.Framework.Word.HTMLDivision	Add(ref Prirevia.Office.Framework.Word.Range Range)
		{
			// The COM range is copied into a local object because Word's Add takes it by
			// reference. The caller's Range argument is never reassigned, and a null Range throws
			// NullReferenceException before Word is called.
			object	obj_Range = Range.UnderlyingCOMObject;
			return	HTMLDivision.Create(m_obj.Add(ref obj_Range));
		}

		public	Prirevia.Office.Framework.Word.Application	Application
		{
			get
			{
				return	Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}

		public	int	Count
		{
			get
			{
				return	m_obj.Count;
			}
		}

		public	int	Creator
		{
			get
			{
				return	m_obj.Creator;
			}
		}

		public	global::System.Collections.IEnumerator	GetEnumerator()
		{
			// Walks Word's collection once and wraps each division into a fresh list, then returns
			// that list's enumerator. The enumerator does not follow later changes in Word.
			m_Enumerable = new global::System.Collections.Generic.List<HTMLDivision>();
			foreach(Microsoft.Office.Interop.Word.HTMLDivision val in	m_obj)
			{
				m_Enumerable.Add(HTMLDivision.Create(val));
			}
			return	m_Enumerable.GetEnumerator();
		}


		public	int	NestingLevel
		{
			get
			{
				return	m_obj.NestingLevel;
			}
		}

		public	object	Parent
		{
			get
			{
				return	m_obj.Parent;
			}
		}


		public	Prirevia.Office.Framework.Word.HTMLDivision	this[int Index]
		{
			get
			{
				// Passes the int index to Word's indexer and wraps the division it returns.
				return	HTMLDivision.Create(m_obj[Index]);
			}
		}

		#endregion

		/// <summary>
		/// Registry shared by HTMLDivisions wrappers.
		/// </summary>
		private	static	Prirevia.Office.Wrappers.WrapperDictionary<HTMLDivisions> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<HTMLDivisions>();
	}
}
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps one Word Hyperlink. Most members forward straight to Word; Range and Shape come back
	/// as wrappers.
	/// </summary>
	public	class	Hyperlink : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Hyperlink
	{
		private	Microsoft.Office.Interop.Word.Hyperlink m_obj;
		private	Prirevia.Office.Wrappers.WeakWrapper<Hyperlink> m_WeakWrapper;
		
		/// <summary>
		/// Null gives null. Otherwise the registered wrapper for this COM hyperlink is returned, or
		/// a new one is built and registered.
		/// </summary>
		public	static	new	Hyperlink	Create(Microsoft.Office.Interop.Word.Hyperlink obj) 
		{
			Hyperlink	ret = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					ret = new Hyperlink(obj, key);
				}
			}
			return ret;
		}
		
		/// <summary>
		/// A Word Hyperlink is wrapped, an existing Hyperlink wrapper passes through, and anything
		/// else gives null.
		/// </summary>
		public	static	new	Hyperlink	Create(object obj) 
		{
			if(!(obj is Microsoft.Office.Interop.Word.Hyperlink))
			{
				return obj as Hyperlink;
			}
			return	Hyperlink.Create(obj as Microsoft.Office.Interop.Word.Hyperlink);
		}
		
		private	Hyperlink(Microsoft.Office.Interop.Word.Hyperlink obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj	=	obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Hyperlink>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		/// <summary>
		/// Removes this wrapper from the registry on finalization.
		/// </summary>
		~Hyperlink()
		{
			 s_Instances.Remove(m_WeakWrapper);
		}
		
		#region IWrapperObject Members
		
		public global::System.Object UnderlyingCOMObject
		{
			get
			{
				return	m_obj;
			}
		}
		
		#endregion
		#region Hyperlink Members

		public	void	AddToFavorites()
		{
			m_obj.AddToFavorites();
		}


		public	global::System.String	Address
		{
			get
			{
				return	m_obj.Address;
			}
			set
			{
				m_obj.Address = value;
			}
		}


		public	global::System.String	AddressOld
		{
			get
			{
				return	m_obj.AddressOld;
			}
		}

		public	Prirevia.Office.Framework.Word.Application	Application
		{
			get
			{
				return	Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}

		public	void	CreateNewDocument(global::System.String FileName, global::System.Boolean EditNow, global::System.Boolean Overwrite)
		{
			// The three arguments are passed to Word unchanged.
			m_obj.CreateNewDocument(FileName, EditNow, Overwrite);
		}

		public	int	Creator
		{
			get
			{
				return	m_obj.Creator;
			}
		}


		/// <summary>
		/// Deletes the hyperlink in Word only. The wrapper stays registered until finalized and
		/// still references the deleted COM object.
		/// </summary>
		public	void	Delete()
		{
			m_obj.Delete();
		}


		public	global::System.String	EmailSubject
		{
			get
			{
				return	m_obj.EmailSubject;
			}
			set
			{
				m_obj.EmailSubject = value;
			}
		}


		public	global::System.Boolean	ExtraInfoRequired
		{
			get
			{
				return	m_obj.ExtraInfoRequired;
			}
		}

		public	void	Follow(ref object	NewWindow, ref object	AddHistory, ref object	ExtraInfo, ref object	Method, ref object	HeaderInfo)
		{
			// All five arguments go to Word by reference as untyped objects without unwrapping, so
			// any values Word writes back reach the caller's variables.
			m_obj.Follow(ref NewWindow, ref AddHistory, ref ExtraInfo, ref Method, ref HeaderInfo);
		}


		public	global::System.String	Name
		{
			get
			{
				return	m_obj.Name;
			}
		}

		public	object	Parent
		{
			get
			{
				return	m_obj.Parent;
			}
		}

		public	Prirevia.Office.Framework.Word.Range	Range
		{
			get
			{
				// The anchor range Word returns is wrapped through Range.Create.
				return	Prirevia.Office.Word.Range.Create(m_obj.Range);
			}
		}

		public	global::System.String	ScreenTip
		{
			get
			{
				return	m_obj.ScreenTip;
			}
			set
			{
				m_obj.ScreenTip = value;
			}
		}


		public	Prirevia.Office.Framework.Word.Shape	Shape
		{
			get
			{
				// The shape Word returns is wrapped through Shape.Create.
				return	Prirevia.Office.Word.Shape.Create(m_obj.Shape);
			}
		}

		public	global::System.String	SubAddress
		{
			get
			{
				return	m_obj.SubAddress;
			}
			set
			{
				m_obj.SubAddress = value;
			}
		}


		public	global::System.String	SubAddressOld
		{
			get
			{
				return	m_obj.SubAddressOld;
			}
		}

		public	global::System.String	Target
		{
			get
			{
				return	m_obj.Target;
			}
			set
			{
				m_obj.Target = value;
			}
		}


		public	global::System.String	TextToDisplay
		{
			get
			{
				return	m_obj.TextToDisplay;
			}
			set
			{
				m_obj.TextToDisplay = value;
			}
		}


		public	Prirevia.Office.Framework.Core.MsoHyperlinkType 	Type
		{
			get
			{
				// The cast to the framework's Core MsoHyperlinkType goes by numeric value, so both
				// enums must keep matching numbers.
				return	(Prirevia.Office.Framework.Core.MsoHyperlinkType)m_obj.Type;
			}
		}

		#endregion

		/// <summary>
		/// Registry shared by Hyperlink wrappers.
		/// </summary>
		private	static	Prirevia.Office.Wrappers.WrapperDictionary<Hyperlink> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Hyperlink>();
	}
}
namespace Prirevia.Office.Word
{
	/// <summary>
	/// Wraps Word's Hyperlinks collection. Add accepts a Range or Shape wrapper as the anchor.
	/// </summary>
	public	class	Hyperlinks : Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.Word.Hyperlinks
	{
		private	Microsoft.Office.Interop.Word.Hyperlinks m_obj;
		private	Prirevia.Office.Wrappers.WeakWrapper<Hyperlinks> m_WeakWrapper;
		/// <summary>
		/// Snapshot list from the latest GetEnumerator call.
		/// </summary>
		private	global::System.Collections.Generic.List<Hyperlink> m_Enumerable;
		
		/// <summary>
		/// Reuses the wrapper registered for this COM collection or builds a new one. A null
		/// collection gives null.
		/// </summary>
		public	static	new	Hyperlinks	Create(Microsoft.Office.Interop.Word.Hyperlinks obj) 
		{
			Hyperlinks	ret = null;
			if(obj != null)
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if(ret == null)
				{
					ret = new Hyperlinks(obj, key);
				}
			}
			return ret;
		}
		
		/// <summary>
		/// A Word collection goes to the typed Create. An existing wrapper passes through, and
		/// anything else gives null.
		/// </summary>
		public	static	new	Hyperlinks	Create(object obj) 
		{
			if(!(obj is Microsoft.Office.Interop.Word.Hyperlinks))
			{
				return obj as Hyperlinks;
			}
			return	Hyperlinks.Create(obj as Microsoft.Office.Interop.Word.Hyperlinks);
		}
		
		private	Hyperlinks(Microsoft.Office.Interop.Word.Hyperlinks obj, Prirevia.Office.Wrappers.WeakKey key)
		{
			m_obj	=	obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Hyperlinks>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}
		
		/// <summary>
		/// Removes the registry entry on finalization.
		/// </summary>
		~Hyperlinks()
		{
			 s_Instances.Remove(m_WeakWrapper);
		}
		
		#region IWrapperObject Members
		
		public global::System.Object UnderlyingCOMObject
		{
			get
			{
				return	m_obj;
			}
		}
		
		#endregion
		#region Hyperlinks Members

		public	Prirevia.Office.Framework.Word.Hyperlink	Add(object Anchor, ref object Address, ref object SubAddress, ref object ScreenTip, ref object TextToDisplay, ref object Target)
		{
			// Anchor must be a Range or Shape wrapper from this namespace, and only its COM object
			// reaches Word. The other arguments pass by reference untouched. The new hyperlink
			// Word returns is wrapped through Hyperlink.Create.
			if(Anchor is Prirevia.Office.Word.Range)
			{
				Prirevia.Office.Word.Range	obj_Anchor = Anchor as Prirevia.Office.Word.Range;
				return	Hyperlink.Create(m_obj.Add(obj_Anchor.UnderlyingCOMObject, ref Address, ref SubAddress, ref ScreenTip, ref TextToDisplay, ref Target));
			}
			else if(Anchor is Prirevia.Office.Word.Shape)
			{
				Prirevia.Office.Word.Shape	obj_Anchor = Anchor as Prirevia.Office.Word.Shape;
				return	Hyperlink.Create(m_obj.Add(obj_Anchor.UnderlyingCOMObject, ref Address, ref SubAddress, ref ScreenTip, ref TextToDisplay, ref Target));
			}
			else
			{
				// Reached for null, because the is checks are false for null, and for any other
				// anchor type. No call reaches Word in that case.
				throw	new ArgumentException();
			}
		}

		public	Prirevia.Office.Framework.Word.Application	Application
		{
			get
			{
				return	Prirevia.Office.Word.Application.Create(m_obj.Application);
			}
		}

		public	int	Count
		{
			get
			{
				return	m_obj.Count;
			}
		}

		public	int	Creator
		{
			get
			{
				return	m_obj.Creator;
			}
		}

		public Prirevia.Office.Framework.Word.Hyperlink get_Item(ref object Index)
		{
			// Index goes to Word's Item by reference as an untyped object, and the hyperlink
			// returned is wrapped.
			return Hyperlink.Create(m_obj.Item(ref Index));
		}

		public	global::System.Collections.IEnumerator	GetEnumerator()
		{
			// Builds a fresh list of wrapped hyperlinks from one pass over Word's collection and
			// enumerates that list. Hyperlinks added or removed in Word afterwards do not appear
			// in it.
			m_Enumerable = new global::System.Collections.Generic.List<Hyperlink>();
			foreach(Microsoft.Office.Interop.Word.Hyperlink val in	m_obj)
			{
				m_Enumerable.Add(Hyperlink.Create(val));
			}
			return	m_Enumerable.GetEnumerator();
		}

		public	object	Parent
		{
			get
			{
				return	m_obj.Parent;
			}
		}

		#endregion

		/// <summary>
		/// Registry shared by Hyperlinks wrappers.
		/// </summary>
		private	static	Prirevia.Office.Wrappers.WrapperDictionary<Hyperlinks> s_Instances = new Prirevia.Office.Wrappers.WrapperDictionary<Hyperlinks>();
	}
}
