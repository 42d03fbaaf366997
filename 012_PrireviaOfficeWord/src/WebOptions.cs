/*
 * Wraps a Word interop web options object behind the framework WebOptions interface, forwarding
 * each property and the one method to the held COM object. Enum properties convert between
 * framework types and Office or Word interop enum types by numeric value, and Application comes
 * back wrapped. Wrappers are created only through the static Create overloads. These reuse an
 * entry from a shared static registry keyed by a weak key on the COM object, or build and register
 * a new one. The finalizer unregisters each wrapper.
 */
using System.Collections.Generic;
using System.Text;
using Prirevia.Office.Wrappers;
using Core    = Microsoft.Office.Core;
using Core2   = Prirevia.Office.Framework.Core;
using F       = Prirevia.Office.Framework;
using Drawing = System.Drawing;

namespace Prirevia.Office.Word
{
	/// <summary>Implements the WebOptions interface</summary>
	public class
	WebOptions : Prirevia.Office.Framework.IWrapperObject, Framework.Word.WebOptions
	{
		#region Class Members
			private Microsoft.Office.Interop.Word.WebOptions m_obj;

			// helper for weak reference
			private WeakWrapper<WebOptions> m_WeakWrapper;

			#endregion

			#region Underlying COM Wrapper Code
				// This static creator keeps track of whether we already wrap
				// this com instance and if so return the existing wrapper
				private static WrapperDictionary<WebOptions> s_Instances = new WrapperDictionary<WebOptions>();

				static public WebOptions
				Create( Microsoft.Office.Interop.Word.WebOptions obj )
				{
					// A null COM object gives a null wrapper.
					WebOptions newWebOptions = null;
					if ( obj != null )
					{
						WeakKey key = new WeakKey( obj );
						newWebOptions = s_Instances.Find( key );
						if ( newWebOptions == null )
						{
							newWebOptions = new WebOptions( obj, key );
						}
					}
					return newWebOptions;
				}

				static public WebOptions
				Create( object obj )
				{
					// Input that is not an interop object is returned only if it is already a
					// WebOptions wrapper; otherwise the result is null.
					return ( obj is Microsoft.Office.Interop.Word.WebOptions ? Create(obj as Microsoft.Office.Interop.Word.WebOptions) : obj as WebOptions);
				}

				// end users can't instantiate wrappers directly. They need to call the "Create" static member.
				private
				WebOptions( Microsoft.Office.Interop.Word.WebOptions obj, WeakKey key )
				{
					m_obj = obj;

					m_WeakWrapper = new WeakWrapper<WebOptions>( key, this );
					// Registering in the constructor lets later Create calls find this wrapper.
					s_Instances.Add( m_WeakWrapper );
				}

		    public object
		    UnderlyingCOMObject { get { return m_obj; } }

			// destructor
			~WebOptions()
			{
				// Removes this wrapper's registry entry during finalization.
				s_Instances.Remove( m_WeakWrapper );
			}


			#endregion

		#region Methods

		#region Redirect Members

			public void
			UseDefaultFolderSuffix()
			{
				// Forwards to COM. FolderSuffix below has no setter, so within this wrapper this
				// call is the only member that changes that value.
				m_obj.UseDefaultFolderSuffix();
			}


			#endregion


		#endregion

			// Properties
			#region Associated Objects Redirect Methods
				public Prirevia.Office.Framework.Word.Application
				Application
				{
					get{ return Word.Application.Create( m_obj.Application); }
				}
				#endregion

			public bool
			AllowPNG
			{
				get{ return m_obj.AllowPNG;}
				set{ m_obj.AllowPNG = value;}
			}

			public Prirevia.Office.Framework.Word.WdBrowserLevel
			BrowserLevel
			{
				get{ return (Prirevia.Office.Framework.Word.WdBrowserLevel)m_obj.BrowserLevel;}
				// Converts between the framework and Word interop enum types by numeric value in
				// both directions.
				set{ m_obj.BrowserLevel = (Microsoft.Office.Interop.Word.WdBrowserLevel)value;}
			}

			public int
			Creator
			{
				get{ return m_obj.Creator;}
			}

			public Prirevia.Office.Framework.Core.MsoEncoding
			Encoding
			{
				get{ return (Prirevia.Office.Framework.Core.MsoEncoding)m_obj.Encoding;}
				// Encoding and the other Core enum properties cast to Microsoft.Office.Core types
				// rather than Word ones, still matching by numeric value.
				set{ m_obj.Encoding = (Microsoft.Office.Core.MsoEncoding)value;}
			}

			public string
			FolderSuffix
			{
				// Read-only here; the value comes straight from COM.
				get{ return m_obj.FolderSuffix;}
			}

			public bool
			OptimizeForBrowser
			{
				get{ return m_obj.OptimizeForBrowser;}
				set{ m_obj.OptimizeForBrowser = value;}
			}

			public bool
			OrganizeInFolder
			{
				get{ return m_obj.OrganizeInFolder;}
				set{ m_obj.OrganizeInFolder = value;}
			}

			public object
			Parent
			{
				// Returned as the raw COM parent, not wrapped.
				get{ return m_obj.Parent;}
			}

			public int
			PixelsPerInch
			{
				get{ return m_obj.PixelsPerInch;}
				// Passed through as an integer without range checking, so any limits come from the
				// COM property.
				set{ m_obj.PixelsPerInch = value;}
			}

			public bool
			RelyOnCSS
			{
				get{ return m_obj.RelyOnCSS;}
				set{ m_obj.RelyOnCSS = value;}
			}

			public bool
			RelyOnVML
			{
				get{ return m_obj.RelyOnVML;}
				set{ m_obj.RelyOnVML = value;}
			}

			public Prirevia.Office.Framework.Core.MsoScreenSize
			ScreenSize
			{
				get{ return (Prirevia.Office.Framework.Core.MsoScreenSize)m_obj.ScreenSize;}
				set{ m_obj.ScreenSize = (Microsoft.Office.Core.MsoScreenSize)value;}
			}

			public Prirevia.Office.Framework.Core.MsoTargetBrowser
			TargetBrowser
			{
				get{ return (Prirevia.Office.Framework.Core.MsoTargetBrowser)m_obj.TargetBrowser;}
				// Like ScreenSize above, the framework and Core enum types map by underlying
				// number, so their member values must line up.
				set{ m_obj.TargetBrowser = (Microsoft.Office.Core.MsoTargetBrowser)value;}
			}

			public bool
			UseLongFileNames
			{
				get{ return m_obj.UseLongFileNames;}
				set{ m_obj.UseLongFileNames = value;}
			}
		}
	}
