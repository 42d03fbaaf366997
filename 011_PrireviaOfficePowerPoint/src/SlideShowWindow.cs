/*
 * Wraps PowerPoint interop objects (slide show windows, sound effects and formats, tables, tab
 * stops, tags, text effects and text frames) behind Prirevia framework interfaces, passing each
 * member through to the held COM object. Each class makes wrappers only through its static Create
 * overloads. These look up a per-class static WrapperDictionary under a WeakKey built from the COM
 * object and build a new wrapper only on a miss, so two requests the dictionary matches return one
 * wrapper. The private constructor registers each new wrapper and the finalizer removes it, so an
 * entry lasts as long as its wrapper. Enum values cross the boundary by plain casts, and members
 * that return other interop objects go through that type's Create, while Parent and some
 * Application getters return the raw COM object.
 */
using System;

namespace Prirevia.Office.PowerPoint
{
	/// <summary>
	/// Wraps a PowerPoint slide show window; instances come only from the Create overloads, because
	/// the constructor is private.
	/// </summary>
	public class SlideShowWindow: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.SlideShowWindow
	{
		/// <summary>
		/// The wrapped interop window. Every member reads or writes through it, and it is set once
		/// in the constructor and never replaced.
		/// </summary>
		private Microsoft.Office.Interop.PowerPoint.SlideShowWindow m_obj;
        /// <summary>
        /// This wrapper's registry entry in s_Instances. The finalizer needs the same object to
        /// remove the entry, so it must stay assigned for the wrapper's whole life.
        /// </summary>
        private Prirevia.Office.Wrappers.WeakWrapper<SlideShowWindow> m_WeakWrapper;

		/// <summary>
		/// Returns the cached wrapper for obj, or makes and registers one on a miss. A null obj
		/// gives null and touches no registry.
		/// </summary>
		public static SlideShowWindow Create(Microsoft.Office.Interop.PowerPoint.SlideShowWindow obj)
        {
			// Stays null when obj is null, which is what the caller gets back in that case.
			SlideShowWindow ret = null;
			if (obj != null)
            {
				// The key is built from the COM object itself, so lookups depend on WeakKey
				// matching two keys made from the same object.
				var key = new Prirevia.Office.Wrappers.WeakKey(obj);
				// A hit returns the wrapper already registered, so callers that compare wrappers
				// by reference see one instance per matched COM object.
				ret = s_Instances.Find(key);
				if (ret == null)
					ret = new SlideShowWindow(obj, key);
			}
			return ret;
		}

		/// <summary>
		/// Untyped entry point for values of unknown type: an interop window is wrapped, an
		/// existing SlideShowWindow wrapper comes back unchanged, and anything else, including
		/// null, gives null.
		/// </summary>
		public static SlideShowWindow Create(object obj)
        {
			// The `is` test fails for null as well as for other types, so null reaches the `as`
			// cast below and comes out as null.
			if (!(obj is Microsoft.Office.Interop.PowerPoint.SlideShowWindow))
				return obj as SlideShowWindow;

			// Only interop windows reach this line, so the typed overload runs the registry
			// lookup.
			return Create( obj as Microsoft.Office.Interop.PowerPoint.SlideShowWindow );
		}

		/// <summary>
		/// Called only from Create after a registry miss. Building a second wrapper for a
		/// registered key would put two entries under one key.
		/// </summary>
		private SlideShowWindow(Microsoft.Office.Interop.PowerPoint.SlideShowWindow obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            // The COM object is stored before the wrapper is published to s_Instances, so a
            // wrapper found by Find always has m_obj set.
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SlideShowWindow>(key, this);
			// Registration happens inside the constructor, so a later Create for the same object
			// finds this instance instead of making another.
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes the registry entry when the garbage collector finalizes this wrapper. Until
		/// then, Find can keep returning it for its key.
		/// </summary>
		~SlideShowWindow()
        {
			s_Instances.Remove(m_WeakWrapper);
		}

		/// <summary>
		/// Exposes the raw interop object for callers that need members this wrapper does not
		/// forward.
		/// </summary>
		public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
		}

        public void Activate()
        {
            this.m_obj.Activate();
        }
		
		/// <summary>
		/// Read-only. The interop value is cast to the framework MsoTriState without checks, so the
		/// two enum types must share numeric values.
		/// </summary>
		public Framework.Core.MsoTriState Active
        {
            get { return (Framework.Core.MsoTriState)m_obj.Active; }
		}

		/// <summary>
		/// Each read asks COM for the application and sends it through Application.Create, which
		/// can return a wrapper cached earlier.
		/// </summary>
		public Framework.PowerPoint.Application Application
        {
            get { return Office.PowerPoint.Application.Create(m_obj.Application); }
		}

		public int HWND
        {
            get { return m_obj.HWND; }
		}

		public float Height
        {
            get
            {
                return m_obj.Height;
            }
            set
            {
                m_obj.Height = value;
            }
		}

		public Prirevia.Office.Framework.Core.MsoTriState IsFullScreen
        {
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.IsFullScreen; }
		}

		public float Left
        {
            get
            {
                return m_obj.Left;
            }
            set
            {
                m_obj.Left = value;
            }
		}

		/// <summary>
		/// Returned unwrapped, as a raw COM object, unlike Application and Presentation.
		/// </summary>
		public object Parent
        {
            get { return m_obj.Parent; }
		}

		/// <summary>
		/// Wrapped through Presentation.Create, so a null interop result gives a null wrapper.
		/// </summary>
		public Framework.PowerPoint.Presentation Presentation
        {
            get { return Office.PowerPoint.Presentation.Create(m_obj.Presentation); }
		}

		public float Top
        {
            get
            {
                return m_obj.Top;
            }
            set
            {
                m_obj.Top = value;
            }
		}

		/// <summary>
		/// The view is wrapped on every read through SlideShowView.Create rather than kept in a
		/// field.
		/// </summary>
		public Framework.PowerPoint.SlideShowView View
        {
            get { return SlideShowView.Create(m_obj.View); }
		}

		public float Width
        {
            get
            {
                return m_obj.Width;
            }
            set
            {
                m_obj.Width = value;
            }
		}

        #region Implementation

        /// <summary>
        /// Dictionary that relates WeakWrapper to Instances 
        /// of this class.
        /// </summary>
        static Prirevia.Office.Wrappers.WrapperDictionary<SlideShowWindow> s_Instances = new  Prirevia.Office.Wrappers.WrapperDictionary<SlideShowWindow>();
        #endregion
	}

	/// <summary>
	/// Wraps the PowerPoint collection of slide show windows, keeping the same Create and registry
	/// scheme as the single-window class.
	/// </summary>
	public class SlideShowWindows: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.SlideShowWindows
	{
		private Microsoft.Office.Interop.PowerPoint.SlideShowWindows m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<SlideShowWindows> m_WeakWrapper;
        /// <summary>
        /// Holds the list built by the latest GetEnumerator call. Each call replaces it, so an
        /// enumerator from an older call keeps walking its own older list.
        /// </summary>
        private System.Collections.Generic.List<Office.PowerPoint.SlideShowWindow> m_Enumerable;

		/// <summary>
		/// Same lookup-or-create path as SlideShowWindow.Create, against this class's own registry;
		/// null input returns null.
		/// </summary>
		public static SlideShowWindows Create(Microsoft.Office.Interop.PowerPoint.SlideShowWindows obj)
        {
			SlideShowWindows ret = null;
			if (obj != null)
            {
				var key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
					ret = new SlideShowWindows(obj, key);
			}
			return ret;
		}

		/// <summary>
		/// Returns an existing SlideShowWindows wrapper unchanged, wraps an interop collection, and
		/// gives null for anything else.
		/// </summary>
		public static SlideShowWindows Create(object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.SlideShowWindows))
				return obj as SlideShowWindows;

			return Create( obj as Microsoft.Office.Interop.PowerPoint.SlideShowWindows );
		}

		/// <summary>
		/// Private so that every instance passes through Create and gets exactly one registry
		/// entry.
		/// </summary>
		private SlideShowWindows(Microsoft.Office.Interop.PowerPoint.SlideShowWindows obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SlideShowWindows>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Takes this wrapper's entry out of the collection registry when the wrapper is finalized.
		/// </summary>
		~SlideShowWindows()
        {
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
		}

		public Framework.PowerPoint.Application Application
        {
            get { return Office.PowerPoint.Application.Create(m_obj.Application); }
		}

		/// <summary>
		/// Read live from COM on each call, so it can differ from the length of a list that
		/// GetEnumerator built earlier.
		/// </summary>
		public int Count
        {
            get { return m_obj.Count; }
		}

		/// <summary>
		/// Walks the COM collection once and copies every window into a list of wrappers, then
		/// returns that list's enumerator. The result is a snapshot: windows opened or closed
		/// afterwards are not seen, and each call walks the collection again.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new System.Collections.Generic.List<Office.PowerPoint.SlideShowWindow>();
            // Each item is cast to the interop window type by foreach. An item of any other type
            // would throw here.
            foreach(Microsoft.Office.Interop.PowerPoint.SlideShowWindow obj in this.m_obj)
            {
                // Going through SlideShowWindow.Create means repeated enumerations hand back the
                // same wrapper objects that the dictionary matches.
                m_Enumerable.Add(Office.PowerPoint.SlideShowWindow.Create(obj));
            }
            // The returned enumerator runs over m_Enumerable, so calling GetEnumerator again while
            // an enumeration is in progress replaces the field but leaves the running enumeration
            // on its own list.
            return m_Enumerable.GetEnumerator();
		}

		public object Parent
        {
            get { return m_obj.Parent; }
		}

        /// <summary>
        /// The index goes to COM unchanged; the valid range and base are whatever the interop
        /// collection accepts, and the item is wrapped on each access.
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.SlideShowWindow this[int Index]
        {
            get { return Office.PowerPoint.SlideShowWindow.Create( m_obj[Index]); }
        }
        #region Implementation

        /// <summary>
        /// Dictionary that relates WeakWrapper to Instances 
        /// of this class.
        /// </summary>
        static Prirevia.Office.Wrappers.WrapperDictionary<SlideShowWindows> s_Instances = new  Prirevia.Office.Wrappers.WrapperDictionary<SlideShowWindows>();
        #endregion
	}

	/// <summary>
	/// Wraps a PowerPoint sound effect. Play and ImportFromFile pass straight to COM, and Type
	/// converts between the two enum types.
	/// </summary>
	public class SoundEffect: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.SoundEffect
	{
		private Microsoft.Office.Interop.PowerPoint.SoundEffect m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<SoundEffect> m_WeakWrapper;

		/// <summary>
		/// Same registry lookup as the other Create methods: null gives null, a hit returns the
		/// cached SoundEffect, a miss builds and registers one.
		/// </summary>
		public static SoundEffect Create(Microsoft.Office.Interop.PowerPoint.SoundEffect obj)
        {
			SoundEffect ret = null;
			if (obj != null)
            {
				var key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
					ret = new SoundEffect(obj, key);
			}
			return ret;
		}

		/// <summary>
		/// A SoundEffect wrapper passed here is returned as is, so it is not wrapped twice.
		/// </summary>
		public static SoundEffect Create(object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.SoundEffect))
				return obj as SoundEffect;

			return Create( obj as Microsoft.Office.Interop.PowerPoint.SoundEffect );
		}

		/// <summary>
		/// Stores the COM object and then registers the wrapper, in that order, so a registered
		/// wrapper always has its target.
		/// </summary>
		private SoundEffect(Microsoft.Office.Interop.PowerPoint.SoundEffect obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SoundEffect>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes the SoundEffect registry entry when the wrapper is finalized.
		/// </summary>
		~SoundEffect()
        {
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
		}

		public Framework.PowerPoint.Application Application
        {
            get { return Office.PowerPoint.Application.Create(m_obj.Application); }
		}

		public void ImportFromFile(string FileName)
        {
            this.m_obj.ImportFromFile(FileName);
        }

		public string Name
        {
            get
            {
                return m_obj.Name;
            }
            set
            {
                m_obj.Name = value;
            }
		}

		public object Parent
        {
            get { return m_obj.Parent; }
		}

		public void Play()
        {
            this.m_obj.Play();
        }

		/// <summary>
		/// Both directions are plain casts between the framework and interop PpSoundEffectType,
		/// with no range check; an undefined value passes through as its number.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.PpSoundEffectType Type
        {
            get
            {
                return (Prirevia.Office.Framework.PowerPoint.PpSoundEffectType)m_obj.Type;
            }
            set
            {
                m_obj.Type = (Microsoft.Office.Interop.PowerPoint.PpSoundEffectType)value;
            }
		}
        #region Implementation

        /// <summary>
        /// Dictionary that relates WeakWrapper to Instances 
        /// of this class.
        /// </summary>
        static Prirevia.Office.Wrappers.WrapperDictionary<SoundEffect> s_Instances = new  Prirevia.Office.Wrappers.WrapperDictionary<SoundEffect>();
        #endregion
	}

	/// <summary>
	/// Wraps a PowerPoint sound format. Import, Export and Play go straight to COM, and
	/// SourceFullName and Type are read-only.
	/// </summary>
	public class SoundFormat: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.SoundFormat
	{
		private Microsoft.Office.Interop.PowerPoint.SoundFormat m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<SoundFormat> m_WeakWrapper;

		/// <summary>
		/// Cached lookup by WeakKey as in the other classes; null input returns null without
		/// building a key.
		/// </summary>
		public static SoundFormat Create(Microsoft.Office.Interop.PowerPoint.SoundFormat obj)
        {
			SoundFormat ret = null;
			if (obj != null)
            {
				var key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
					ret = new SoundFormat(obj, key);
			}
			return ret;
		}

		/// <summary>
		/// Untyped overload: interop SoundFormat objects are wrapped, existing wrappers are
		/// returned, and other values become null.
		/// </summary>
		public static SoundFormat Create(object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.SoundFormat))
				return obj as SoundFormat;

			return Create( obj as Microsoft.Office.Interop.PowerPoint.SoundFormat );
		}

		/// <summary>
		/// Registers the new wrapper under the key that Create already used for its failed lookup,
		/// so later lookups under that key find it.
		/// </summary>
		private SoundFormat(Microsoft.Office.Interop.PowerPoint.SoundFormat obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<SoundFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes the SoundFormat entry when the wrapper is finalized.
		/// </summary>
		~SoundFormat()
        {
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
		}

		/// <summary>
		/// The file name goes to COM unchanged, and the interop result is cast to the framework
		/// PpSoundFormatType before it is returned.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.PpSoundFormatType Export(string FileName)
        {
			return (Prirevia.Office.Framework.PowerPoint.PpSoundFormatType)this.m_obj.Export(FileName);
		}

		public void Import(string FileName)
        {
            this.m_obj.Import(FileName);
        }

		public void Play()
        {
            this.m_obj.Play();
        }

		public string SourceFullName
        {
            get { return m_obj.SourceFullName; }
		}

		/// <summary>
		/// Read-only; cast from the interop enum with no validation.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.PpSoundFormatType Type
        {
            get { return (Prirevia.Office.Framework.PowerPoint.PpSoundFormatType)m_obj.Type; }
		}
        #region Implementation

        /// <summary>
        /// Dictionary that relates WeakWrapper to Instances 
        /// of this class.
        /// </summary>
        static Prirevia.Office.Wrappers.WrapperDictionary<SoundFormat> s_Instances = new  Prirevia.Office.Wrappers.WrapperDictionary<SoundFormat>();
        #endregion
	}

	/// <summary>
	/// Wraps a PowerPoint table. Cell, Columns and Rows each return the wrapper of the matching
	/// type, and Parent stays a raw COM object.
	/// </summary>
	public class Table: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Table
	{
		private Microsoft.Office.Interop.PowerPoint.Table m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<Table> m_WeakWrapper;

		/// <summary>
		/// Returns the cached Table wrapper for obj when the registry has one, otherwise constructs
		/// one; null yields null.
		/// </summary>
		public static Table Create(Microsoft.Office.Interop.PowerPoint.Table obj)
        {
			Table ret = null;
			if (obj != null)
            {
				var key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
					ret = new Table(obj, key);
			}
			return ret;
		}

		/// <summary>
		/// Converts an untyped value: an interop table is wrapped, a Table wrapper is returned
		/// unchanged, and anything else gives null.
		/// </summary>
		public static Table Create(object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.Table))
				return obj as Table;

			return Create( obj as Microsoft.Office.Interop.PowerPoint.Table );
		}

		/// <summary>
		/// Only Create calls this, after confirming no wrapper is registered for the key.
		/// </summary>
		private Table(Microsoft.Office.Interop.PowerPoint.Table obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Table>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes the table's registry entry when the wrapper is finalized.
		/// </summary>
		~Table()
        {
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
		}

		public Framework.PowerPoint.Application Application
        {
            get { return Office.PowerPoint.Application.Create(m_obj.Application); }
		}

		/// <summary>
		/// Row and Column go to COM unchanged, so their valid ranges are the interop table's. The
		/// cell comes back through Cell.Create.
		/// </summary>
		public Framework.PowerPoint.Cell Cell(int Row, int Column)
        {
			return Office.PowerPoint.Cell.Create(m_obj.Cell(Row, Column));
		}

		/// <summary>
		/// Wrapped on each read through Columns.Create; no wrapper is held in a field.
		/// </summary>
		public Framework.PowerPoint.Columns Columns
        {
            get { return Office.PowerPoint.Columns.Create(m_obj.Columns); }
		}

		public void MergeBorders()
        {
            this.m_obj.MergeBorders();
        }

		public object Parent
        {
            get { return m_obj.Parent; }
		}

		public Framework.PowerPoint.Rows Rows
        {
            get { return Office.PowerPoint.Rows.Create(m_obj.Rows); }
		}

		/// <summary>
		/// Casts in both directions between framework and interop PpDirection, trusting the numeric
		/// values to match.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.PpDirection TableDirection
        {
            get
            {
                return (Prirevia.Office.Framework.PowerPoint.PpDirection)m_obj.TableDirection;
            }
            set
            {
                m_obj.TableDirection = (Microsoft.Office.Interop.PowerPoint.PpDirection)value;
            }
		}
        #region Implementation

        /// <summary>
        /// Dictionary that relates WeakWrapper to Instances 
        /// of this class.
        /// </summary>
        static Prirevia.Office.Wrappers.WrapperDictionary<Table> s_Instances = new  Prirevia.Office.Wrappers.WrapperDictionary<Table>();
        #endregion
	}

	/// <summary>
	/// Wraps one PowerPoint tab stop. Position and Type can be read and written, and Clear goes
	/// straight to COM.
	/// </summary>
	public class TabStop: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.TabStop
	{
		private Microsoft.Office.Interop.PowerPoint.TabStop m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<TabStop> m_WeakWrapper;

		/// <summary>
		/// Same find-or-create path as the other wrappers, so TabStops.Add, its indexer and its
		/// enumerator can share instances for a tab stop the registry matches.
		/// </summary>
		public static TabStop Create(Microsoft.Office.Interop.PowerPoint.TabStop obj)
        {
			TabStop ret = null;
			if (obj != null)
            {
				var key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
					ret = new TabStop(obj, key);
			}
			return ret;
		}

		/// <summary>
		/// Returns an existing TabStop wrapper as is, wraps an interop tab stop, and gives null for
		/// other input.
		/// </summary>
		public static TabStop Create(object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.TabStop))
				return obj as TabStop;

			return Create( obj as Microsoft.Office.Interop.PowerPoint.TabStop );
		}

		/// <summary>
		/// Stores the COM object and registers this wrapper in the TabStop registry.
		/// </summary>
		private TabStop(Microsoft.Office.Interop.PowerPoint.TabStop obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<TabStop>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes this tab stop's registry entry when the wrapper is finalized.
		/// </summary>
		~TabStop()
        {
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
		}

		public Framework.PowerPoint.Application Application
        {
            get { return Office.PowerPoint.Application.Create(m_obj.Application); }
		}

		public void Clear()
        {
            this.m_obj.Clear();
        }

		public object Parent
        {
            get { return m_obj.Parent; }
		}

		public float Position
        {
            get
            {
                return m_obj.Position;
            }
            set
            {
                m_obj.Position = value;
            }
		}

		/// <summary>
		/// The enum is cast unchecked in both directions, so setting a framework value with no
		/// interop counterpart passes its number straight to COM.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.PpTabStopType Type
        {
            get
            {
                return (Prirevia.Office.Framework.PowerPoint.PpTabStopType)m_obj.Type;
            }
            set
            {
                m_obj.Type = (Microsoft.Office.Interop.PowerPoint.PpTabStopType)value;
            }
		}
        #region Implementation

        /// <summary>
        /// Dictionary that relates WeakWrapper to Instances 
        /// of this class.
        /// </summary>
        static Prirevia.Office.Wrappers.WrapperDictionary<TabStop> s_Instances = new  Prirevia.Office.Wrappers.WrapperDictionary<TabStop>();
        #endregion
	}

	/// <summary>
	/// Wraps a PowerPoint tab stop collection. Add, the indexer and enumeration all return TabStop
	/// wrappers made through TabStop.Create.
	/// </summary>
	public class TabStops: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.TabStops
	{
		private Microsoft.Office.Interop.PowerPoint.TabStops m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<TabStops> m_WeakWrapper;
        /// <summary>
        /// Snapshot list from the latest GetEnumerator call; each call replaces it.
        /// </summary>
        private System.Collections.Generic.List<Office.PowerPoint.TabStop> m_Enumerable;

		/// <summary>
		/// Registry lookup by WeakKey for collections; a null COM object returns null.
		/// </summary>
		public static TabStops Create(Microsoft.Office.Interop.PowerPoint.TabStops obj)
        {
			TabStops ret = null;
			if (obj != null)
            {
				var key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
					ret = new TabStops(obj, key);
			}
			return ret;
		}

		/// <summary>
		/// Returns an existing TabStops wrapper unchanged, wraps an interop collection, and maps
		/// other input to null.
		/// </summary>
		public static TabStops Create(object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.TabStops))
				return obj as TabStops;

			return Create( obj as Microsoft.Office.Interop.PowerPoint.TabStops );
		}

		/// <summary>
		/// Registers the collection wrapper under the key from Create.
		/// </summary>
		private TabStops(Microsoft.Office.Interop.PowerPoint.TabStops obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<TabStops>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes the collection's registry entry when the wrapper is finalized.
		/// </summary>
		~TabStops()
        {
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
		}

		/// <summary>
		/// The framework tab type is cast to the interop enum before the call, and the new COM tab
		/// stop is wrapped, so the caller gets a TabStop wrapper.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.TabStop Add(Prirevia.Office.Framework.PowerPoint.PpTabStopType Type, float Position)
        {
			return Office.PowerPoint.TabStop.Create(m_obj.Add((Microsoft.Office.Interop.PowerPoint.PpTabStopType)Type, Position));
		}

		public Framework.PowerPoint.Application Application
        {
            get { return Office.PowerPoint.Application.Create(m_obj.Application); }
		}

		/// <summary>
		/// Live count from COM, independent of any earlier enumeration snapshot.
		/// </summary>
		public int Count
        {
            get { return m_obj.Count; }
		}

		public float DefaultSpacing
        {
            get
            {
                return m_obj.DefaultSpacing;
            }
            set
            {
                m_obj.DefaultSpacing = value;
            }
		}

		/// <summary>
		/// Builds a new list of TabStop wrappers from the COM collection and enumerates that list,
		/// so later changes to the collection are not reflected in this enumeration.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
        {
            m_Enumerable = new System.Collections.Generic.List<Office.PowerPoint.TabStop>();
            foreach(Microsoft.Office.Interop.PowerPoint.TabStop obj in this.m_obj)
            {
                m_Enumerable.Add(Office.PowerPoint.TabStop.Create(obj));
            }
            return m_Enumerable.GetEnumerator();
		}

		public object Parent
        {
            get { return m_obj.Parent; }
		}

        /// <summary>
        /// The index goes to COM unchanged and the returned tab stop is wrapped on each access.
        /// </summary>
        public Prirevia.Office.Framework.PowerPoint.TabStop this[int Index]
        {
            get { return Office.PowerPoint.TabStop.Create( m_obj[Index]); }
        }
        #region Implementation

        /// <summary>
        /// Dictionary that relates WeakWrapper to Instances 
        /// of this class.
        /// </summary>
        static Prirevia.Office.Wrappers.WrapperDictionary<TabStops> s_Instances = new  Prirevia.Office.Wrappers.WrapperDictionary<TabStops>();
        #endregion
	}

	/// <summary>
	/// Wraps a PowerPoint tag collection of name/value string pairs. Unlike the other collections,
	/// its enumerator and lookups return plain COM or string values with no wrappers.
	/// </summary>
	public class Tags: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.Tags
	{
		private Microsoft.Office.Interop.PowerPoint.Tags m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<Tags> m_WeakWrapper;

		/// <summary>
		/// Cached find-or-create for tag collections; null input gives null.
		/// </summary>
		public static Tags Create(Microsoft.Office.Interop.PowerPoint.Tags obj)
        {
			Tags ret = null;
			if (obj != null)
            {
				var key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
					ret = new Tags(obj, key);
			}
			return ret;
		}

		/// <summary>
		/// Returns an existing Tags wrapper, wraps an interop collection, and maps any other value
		/// to null.
		/// </summary>
		public static Tags Create(object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.Tags))
				return obj as Tags;

			return Create( obj as Microsoft.Office.Interop.PowerPoint.Tags );
		}

		/// <summary>
		/// Stores the collection and registers this wrapper in the Tags registry.
		/// </summary>
		private Tags(Microsoft.Office.Interop.PowerPoint.Tags obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<Tags>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes the Tags registry entry when the wrapper is finalized.
		/// </summary>
		~Tags()
        {
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
		}

		/// <summary>
		/// Name and Value go to COM unchanged; what happens when the name already exists is up to
		/// the interop Add.
		/// </summary>
		public void Add(string Name, string Value)
        {
            this.m_obj.Add(Name, Value);
        }

		/// <summary>
		/// Passes the name and a file path to the COM AddBinary; the file is not opened here.
		/// </summary>
		public void AddBinary(string Name, string FilePath)
        {
            this.m_obj.AddBinary(Name, FilePath);
        }

		public Framework.PowerPoint.Application Application
        {
            get { return Office.PowerPoint.Application.Create(m_obj.Application); }
		}

		/// <summary>
		/// Returns the COM integer result for the named tag without conversion.
		/// </summary>
		public int BinaryValue(string Name)
        {
			return this.m_obj.BinaryValue(Name);
		}

		public int Count
        {
            get { return m_obj.Count; }
		}

		public void Delete(string Name)
        {
            this.m_obj.Delete(Name);
        }

		/// <summary>
		/// Returns the COM collection's own enumerator, so enumerated items are raw interop values,
		/// not wrappers.
		/// </summary>
		public System.Collections.IEnumerator GetEnumerator()
        {
			return this.m_obj.GetEnumerator();
		}

        /// <summary>
        /// Name and Value each take a position for the same COM collection, and both pass the index
        /// through unchanged.
        /// </summary>
        public string Name( int Index)
        {
            return m_obj.Name(Index);
        }
		public object Parent
        {
            get { return m_obj.Parent; }
		}

        public string Value(int Index)
        {
            return m_obj.Value(Index);
        }

		/// <summary>
		/// String lookup by tag name, forwarded to the COM default indexer; the result is returned
		/// as COM gives it.
		/// </summary>
		public string this[string Name]
        {
            get { return m_obj[Name]; }
        }
        #region Implementation

        /// <summary>
        /// Dictionary that relates WeakWrapper to Instances 
        /// of this class.
        /// </summary>
        static Prirevia.Office.Wrappers.WrapperDictionary<Tags> s_Instances = new  Prirevia.Office.Wrappers.WrapperDictionary<Tags>();
        #endregion
	}

	/// <summary>
	/// Wraps the text effect formatting of a PowerPoint shape. Its properties cast Office core
	/// enums such as MsoTriState between the framework and interop types.
	/// </summary>
	public class TextEffectFormat: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.TextEffectFormat
	{
		private Microsoft.Office.Interop.PowerPoint.TextEffectFormat m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<TextEffectFormat> m_WeakWrapper;

		/// <summary>
		/// Find-or-create against the TextEffectFormat registry; null gives null.
		/// </summary>
		public static TextEffectFormat Create(Microsoft.Office.Interop.PowerPoint.TextEffectFormat obj)
        {
			TextEffectFormat ret = null;
			if (obj != null)
            {
				var key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
					ret = new TextEffectFormat(obj, key);
			}
			return ret;
		}

		/// <summary>
		/// Returns an existing wrapper, wraps an interop TextEffectFormat, and gives null for
		/// anything else.
		/// </summary>
		public static TextEffectFormat Create(object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.TextEffectFormat))
				return obj as TextEffectFormat;

			return Create( obj as Microsoft.Office.Interop.PowerPoint.TextEffectFormat );
		}

		/// <summary>
		/// Stores the COM object and registers the new wrapper under its key.
		/// </summary>
		private TextEffectFormat(Microsoft.Office.Interop.PowerPoint.TextEffectFormat obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<TextEffectFormat>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes this wrapper's registry entry when it is finalized.
		/// </summary>
		~TextEffectFormat()
        {
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
		}

		public Prirevia.Office.Framework.Core.MsoTextEffectAlignment Alignment
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTextEffectAlignment)m_obj.Alignment;
            }
            set
            {
                m_obj.Alignment = (Microsoft.Office.Core.MsoTextEffectAlignment)value;
            }
		}

		/// <summary>
		/// Unlike the slide show and table wrappers, this returns the raw COM application object,
		/// not an Application wrapper.
		/// </summary>
		public object Application
        {
            get { return m_obj.Application; }
		}

		public int Creator
        {
            get { return m_obj.Creator; }
		}

		/// <summary>
		/// Every MsoTriState property here casts in both directions with no range check, so a
		/// tri-state value is passed to COM as its number.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoTriState FontBold
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.FontBold;
            }
            set
            {
                m_obj.FontBold = (Microsoft.Office.Core.MsoTriState)value;
            }
		}

		public Prirevia.Office.Framework.Core.MsoTriState FontItalic
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.FontItalic;
            }
            set
            {
                m_obj.FontItalic = (Microsoft.Office.Core.MsoTriState)value;
            }
		}

		public string FontName
        {
            get
            {
                return m_obj.FontName;
            }
            set
            {
                m_obj.FontName = value;
            }
		}

		public float FontSize
        {
            get
            {
                return m_obj.FontSize;
            }
            set
            {
                m_obj.FontSize = value;
            }
		}

		public Prirevia.Office.Framework.Core.MsoTriState KernedPairs
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.KernedPairs;
            }
            set
            {
                m_obj.KernedPairs = (Microsoft.Office.Core.MsoTriState)value;
            }
		}

		public Prirevia.Office.Framework.Core.MsoTriState NormalizedHeight
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.NormalizedHeight;
            }
            set
            {
                m_obj.NormalizedHeight = (Microsoft.Office.Core.MsoTriState)value;
            }
		}

		public object Parent
        {
            get { return m_obj.Parent; }
		}

		/// <summary>
		/// Preset shape and preset text effect are separate enum properties, each cast between the
		/// core interop type and the framework type.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoPresetTextEffectShape PresetShape
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoPresetTextEffectShape)m_obj.PresetShape;
            }
            set
            {
                m_obj.PresetShape = (Microsoft.Office.Core.MsoPresetTextEffectShape)value;
            }
		}

		public Prirevia.Office.Framework.Core.MsoPresetTextEffect PresetTextEffect
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoPresetTextEffect)m_obj.PresetTextEffect;
            }
            set
            {
                m_obj.PresetTextEffect = (Microsoft.Office.Core.MsoPresetTextEffect)value;
            }
		}

		public Prirevia.Office.Framework.Core.MsoTriState RotatedChars
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.RotatedChars;
            }
            set
            {
                m_obj.RotatedChars = (Microsoft.Office.Core.MsoTriState)value;
            }
		}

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

		public void ToggleVerticalText()
        {
            this.m_obj.ToggleVerticalText();
        }

		public float Tracking
        {
            get
            {
                return m_obj.Tracking;
            }
            set
            {
                m_obj.Tracking = value;
            }
		}
        #region Implementation

        /// <summary>
        /// Dictionary that relates WeakWrapper to Instances 
        /// of this class.
        /// </summary>
        static Prirevia.Office.Wrappers.WrapperDictionary<TextEffectFormat> s_Instances = new  Prirevia.Office.Wrappers.WrapperDictionary<TextEffectFormat>();
        #endregion
	}

	/// <summary>
	/// Wraps the text frame of a PowerPoint shape: margins, anchors, autosize and wrapping, plus
	/// Ruler and TextRange as their own wrappers.
	/// </summary>
	public class TextFrame: Prirevia.Office.Framework.IWrapperObject, Prirevia.Office.Framework.PowerPoint.TextFrame
	{
		private Microsoft.Office.Interop.PowerPoint.TextFrame m_obj;
        private Prirevia.Office.Wrappers.WeakWrapper<TextFrame> m_WeakWrapper;

		/// <summary>
		/// Returns the registered TextFrame for obj when there is one, otherwise makes and
		/// registers a new wrapper; null gives null.
		/// </summary>
		public static TextFrame Create(Microsoft.Office.Interop.PowerPoint.TextFrame obj)
        {
			TextFrame ret = null;
			if (obj != null)
            {
				var key = new Prirevia.Office.Wrappers.WeakKey(obj);
				ret = s_Instances.Find(key);
				if (ret == null)
					ret = new TextFrame(obj, key);
			}
			return ret;
		}

		/// <summary>
		/// Wraps interop text frames, returns TextFrame wrappers unchanged, and maps other input to
		/// null.
		/// </summary>
		public static TextFrame Create(object obj)
        {
			if (!(obj is Microsoft.Office.Interop.PowerPoint.TextFrame))
				return obj as TextFrame;

			return Create( obj as Microsoft.Office.Interop.PowerPoint.TextFrame );
		}

		/// <summary>
		/// Registers the wrapper right after storing its COM object, so later lookups with a
		/// matching key find it.
		/// </summary>
		private TextFrame(Microsoft.Office.Interop.PowerPoint.TextFrame obj, Prirevia.Office.Wrappers.WeakKey key)
        {
            m_obj = obj;
            m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<TextFrame>(key, this);
			s_Instances.Add(m_WeakWrapper);
		}

		/// <summary>
		/// Removes the TextFrame entry when the wrapper is finalized.
		/// </summary>
		~TextFrame()
        {
			s_Instances.Remove(m_WeakWrapper);
		}

		public object UnderlyingCOMObject
        {
            get { return this.m_obj; }
		}

		/// <summary>
		/// Returned as a raw COM object, with no Application wrapper.
		/// </summary>
		public object Application
        {
            get { return m_obj.Application; }
		}

		/// <summary>
		/// Casts between the framework and interop PpAutoSize, trusting both to use the same
		/// numbers.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.PpAutoSize AutoSize
        {
            get
            {
                return (Prirevia.Office.Framework.PowerPoint.PpAutoSize)m_obj.AutoSize;
            }
            set
            {
                m_obj.AutoSize = (Microsoft.Office.Interop.PowerPoint.PpAutoSize)value;
            }
		}

		public int Creator
        {
            get { return m_obj.Creator; }
		}

		public void DeleteText()
        {
            this.m_obj.DeleteText();
        }

		/// <summary>
		/// Read-only tri-state cast from COM.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoTriState HasText
        {
            get { return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.HasText; }
		}

		public Prirevia.Office.Framework.Core.MsoHorizontalAnchor HorizontalAnchor
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoHorizontalAnchor)m_obj.HorizontalAnchor;
            }
            set
            {
                m_obj.HorizontalAnchor = (Microsoft.Office.Core.MsoHorizontalAnchor)value;
            }
		}

		public float MarginBottom
        {
            get
            {
                return m_obj.MarginBottom;
            }
            set
            {
                m_obj.MarginBottom = value;
            }
		}

		public float MarginLeft
        {
            get
            {
                return m_obj.MarginLeft;
            }
            set
            {
                m_obj.MarginLeft = value;
            }
		}

		public float MarginRight
        {
            get
            {
                return m_obj.MarginRight;
            }
            set
            {
                m_obj.MarginRight = value;
            }
		}

		public float MarginTop
        {
            get
            {
                return m_obj.MarginTop;
            }
            set
            {
                m_obj.MarginTop = value;
            }
		}

		public Prirevia.Office.Framework.Core.MsoTextOrientation Orientation
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTextOrientation)m_obj.Orientation;
            }
            set
            {
                m_obj.Orientation = (Microsoft.Office.Core.MsoTextOrientation)value;
            }
		}

		public object Parent
        {
            get { return m_obj.Parent; }
		}

		/// <summary>
		/// A new Ruler lookup runs on every read; Ruler.Create can return a wrapper cached earlier.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.Ruler Ruler
        {
            get { return Office.PowerPoint.Ruler.Create(m_obj.Ruler); }
		}

		/// <summary>
		/// Wrapped through TextRange.Create on each access, so the caller sees the text range as
		/// COM returns it at that moment.
		/// </summary>
		public Prirevia.Office.Framework.PowerPoint.TextRange TextRange
        {
            get { return Office.PowerPoint.TextRange.Create(m_obj.TextRange); }
		}

		public Prirevia.Office.Framework.Core.MsoVerticalAnchor VerticalAnchor
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoVerticalAnchor)m_obj.VerticalAnchor;
            }
            set
            {
                m_obj.VerticalAnchor = (Microsoft.Office.Core.MsoVerticalAnchor)value;
            }
		}

		/// <summary>
		/// Tri-state cast in both directions, like the other MsoTriState properties in this file.
		/// </summary>
		public Prirevia.Office.Framework.Core.MsoTriState WordWrap
        {
            get
            {
                return (Prirevia.Office.Framework.Core.MsoTriState)m_obj.WordWrap;
            }
            set
            {
                m_obj.WordWrap = (Microsoft.Office.Core.MsoTriState)value;
            }
		}
        #region Implementation

        /// <summary>
        /// Dictionary that relates WeakWrapper to Instances 
        /// of this class.
        /// </summary>
        static Prirevia.Office.Wrappers.WrapperDictionary<TextFrame> s_Instances = new  Prirevia.Office.Wrappers.WrapperDictionary<TextFrame>();
        #endregion
	}
}
