/*
 * Wraps a Word interop view behind the framework View interface, and almost every member forwards
 * to the held COM object. Plain properties pass values through, and enum properties convert
 * between framework and interop enum types by numeric value. Child objects such as Application,
 * Reviewers and Zoom come back wrapped by their own Create methods. The outline methods unwrap a
 * framework range to its underlying COM object before the call. The static Create overloads
 * consult a shared static registry keyed by a weak key on the COM object; the constructor
 * registers each new wrapper and the finalizer removes it.
 */
using System;
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Core    = Microsoft.Office.Core;
using Core2   = Prirevia.Office.Framework.Core;
using F       = Prirevia.Office.Framework;
using Drawing = System.Drawing;

namespace Prirevia.Office.Word
{
	/// <summary>Implements the View interface</summary>
	public class
	View : Prirevia.Office.Framework.IWrapperObject, Framework.Word.View
	{
		#region Class Members
			/// <summary>
			/// The wrapped COM view. Every property getter and setter below reads or writes it
			/// directly.
			/// </summary>
			private Microsoft.Office.Interop.Word.View m_obj;

			// helper for weak reference
			private WeakWrapper<View> m_WeakWrapper;

			#endregion

			#region Underlying COM Wrapper Code
				// This static creator keeps track of whether we already wrap
				// this com instance and if so return the existing wrapper
				private static WrapperDictionary<View> s_Instances = new WrapperDictionary<View>();

				static public View
				Create( Microsoft.Office.Interop.Word.View obj )
				{
					// Returns null when given null. Otherwise it returns the wrapper found in the
					// registry for that COM object, or a new one that registers itself in its
					// constructor.
					View newView = null;
					if ( obj != null )
					{
						WeakKey key = new WeakKey( obj );
						newView = s_Instances.Find( key );
						if ( newView == null )
						{
							newView = new View( obj, key );
						}
					}
					return newView;
				}

				static public View
				Create( object obj )
				{
					// Raw interop views go through the typed overload and an existing View wrapper
					// is returned unchanged. Any other value, including null, gives null.
					return ( obj is Microsoft.Office.Interop.Word.View ? Create(obj as Microsoft.Office.Interop.Word.View) : obj as View);
				}

				// end users can't instantiate wrappers directly. They need to call the "Create" static member.
				private
				View( Microsoft.Office.Interop.Word.View obj, WeakKey key )
				{
					m_obj = obj;

					m_WeakWrapper = new WeakWrapper<View>( key, this );
					// Registration must happen here, because Create only looks wrappers up and
					// does not add them itself.
					s_Instances.Add( m_WeakWrapper );
				}

		    public object
		    UnderlyingCOMObject { get { return m_obj; } }

			// destructor
			~View()
			{
				// Finalization removes the registry entry for this wrapper.
				s_Instances.Remove( m_WeakWrapper );
			}


			#endregion

		#region Methods

		#region Redirect Members

			public void
			CollapseOutline(
				ref F.Word.Range Range
			)
			{
				// The COM method takes the range as an object by reference, so the framework range
				// is unwrapped into a local first. A null Range throws NullReferenceException
				// here. Whatever the COM call leaves in Range2 is not copied back into Range.
				object Range2 = Range.UnderlyingCOMObject;
				m_obj.CollapseOutline( ref Range2 );
			}

			public void
			ExpandOutline(
				ref F.Word.Range Range
			)
			{
				// Uses the same unwrapping as CollapseOutline: only the underlying COM object
				// reaches the call, and the caller's Range reference is left unchanged.
				object Range2 = Range.UnderlyingCOMObject;
				m_obj.ExpandOutline( ref Range2 );
			}

			public void
			NextHeaderFooter()
			{
				m_obj.NextHeaderFooter();
			}

			public void
			PreviousHeaderFooter()
			{
				m_obj.PreviousHeaderFooter();
			}

			public void
			ShowAllHeadings()
			{
				m_obj.ShowAllHeadings();
			}

			public void
			ShowHeading( int Level )
			{
				// Level is passed through without range checking, so any limits come from the COM
				// method.
				m_obj.ShowHeading( Level );
			}


			#endregion


		#endregion

			// Properties
			#region Associated Objects Redirect Methods
				public Prirevia.Office.Framework.Word.Application
				Application
				{
					// Each associated-object getter wraps the COM reference through the matching
					// Create, which may hand back an already registered wrapper.
					get{ return Word.Application.Create( m_obj.Application); }
				}
				public Prirevia.Office.Framework.Word.Reviewers
				Reviewers
				{
					get{ return Word.Reviewers.Create( m_obj.Reviewers); }
				}
				public Prirevia.Office.Framework.Word.Zoom
				Zoom
				{
					get{ return Word.Zoom.Create( m_obj.Zoom); }
				}
				#endregion

			public int
			BrowseToWindow
			{
				// Integer properties like this one pass the COM value through unchanged in both
				// directions.
				get{ return m_obj.BrowseToWindow;}
				set{ m_obj.BrowseToWindow = value;}
			}

			public int
			Creator
			{
				get{ return m_obj.Creator;}
			}

			public bool
			DisplayBackgrounds
			{
				get{ return m_obj.DisplayBackgrounds;}
				set{ m_obj.DisplayBackgrounds = value;}
			}

			public bool
			DisplayPageBoundaries
			{
				get{ return m_obj.DisplayPageBoundaries;}
				set{ m_obj.DisplayPageBoundaries = value;}
			}

			public bool
			DisplaySmartTags
			{
				get{ return m_obj.DisplaySmartTags;}
				set{ m_obj.DisplaySmartTags = value;}
			}

			public bool
			Draft
			{
				get{ return m_obj.Draft;}
				set{ m_obj.Draft = value;}
			}

			public int
			EnlargeFontsLessThan
			{
				get{ return m_obj.EnlargeFontsLessThan;}
				set{ m_obj.EnlargeFontsLessThan = value;}
			}

			public Prirevia.Office.Framework.Word.WdFieldShading
			FieldShading
			{
				// Enum properties cast numerically in both directions, so a framework value maps
				// to the interop member with the same underlying number. For example, a framework
				// value of 2 is sent as interop value 2 whatever the member names are.
				get{ return (Prirevia.Office.Framework.Word.WdFieldShading)m_obj.FieldShading;}
				set{ m_obj.FieldShading = (Microsoft.Office.Interop.Word.WdFieldShading)value;}
			}

			public bool
			FullScreen
			{
				get{ return m_obj.FullScreen;}
				set{ m_obj.FullScreen = value;}
			}

			public bool
			Magnifier
			{
				get{ return m_obj.Magnifier;}
				set{ m_obj.Magnifier = value;}
			}

			public bool
			MailMergeDataView
			{
				get{ return m_obj.MailMergeDataView;}
				set{ m_obj.MailMergeDataView = value;}
			}

			public object
			Parent
			{
				// Parent is returned as the raw COM object, not wrapped, unlike Application,
				// Reviewers and Zoom.
				get{ return m_obj.Parent;}
			}

			public bool
			ReadingLayout
			{
				get{ return m_obj.ReadingLayout;}
				set{ m_obj.ReadingLayout = value;}
			}

			public bool
			ReadingLayoutActualView
			{
				get{ return m_obj.ReadingLayoutActualView;}
				set{ m_obj.ReadingLayoutActualView = value;}
			}

			public bool
			ReadingLayoutAllowMultiplePages
			{
				get{ return m_obj.ReadingLayoutAllowMultiplePages;}
				set{ m_obj.ReadingLayoutAllowMultiplePages = value;}
			}

			public bool
			RevisionsBalloonShowConnectingLines
			{
				get{ return m_obj.RevisionsBalloonShowConnectingLines;}
				set{ m_obj.RevisionsBalloonShowConnectingLines = value;}
			}

			public Prirevia.Office.Framework.Word.WdRevisionsBalloonMargin
			RevisionsBalloonSide
			{
				get{ return (Prirevia.Office.Framework.Word.WdRevisionsBalloonMargin)m_obj.RevisionsBalloonSide;}
				set{ m_obj.RevisionsBalloonSide = (Microsoft.Office.Interop.Word.WdRevisionsBalloonMargin)value;}
			}

			public float
			RevisionsBalloonWidth
			{
				// A float passes in and out with no unit conversion or validation.
				get{ return m_obj.RevisionsBalloonWidth;}
				set{ m_obj.RevisionsBalloonWidth = value;}
			}

			public Prirevia.Office.Framework.Word.WdRevisionsBalloonWidthType
			RevisionsBalloonWidthType
			{
				get{ return (Prirevia.Office.Framework.Word.WdRevisionsBalloonWidthType)m_obj.RevisionsBalloonWidthType;}
				set{ m_obj.RevisionsBalloonWidthType = (Microsoft.Office.Interop.Word.WdRevisionsBalloonWidthType)value;}
			}

			public Prirevia.Office.Framework.Word.WdRevisionsMode
			RevisionsMode
			{
				get{ return (Prirevia.Office.Framework.Word.WdRevisionsMode)m_obj.RevisionsMode;}
				set{ m_obj.RevisionsMode = (Microsoft.Office.Interop.Word.WdRevisionsMode)value;}
			}

			public Prirevia.Office.Framework.Word.WdRevisionsView
			RevisionsView
			{
				get{ return (Prirevia.Office.Framework.Word.WdRevisionsView)m_obj.RevisionsView;}
				set{ m_obj.RevisionsView = (Microsoft.Office.Interop.Word.WdRevisionsView)value;}
			}

			public Prirevia.Office.Framework.Word.WdSeekView
			SeekView
			{
				// Setting this writes straight to the COM view. No check is made here that the
				// chosen value suits the current view type.
				get{ return (Prirevia.Office.Framework.Word.WdSeekView)m_obj.SeekView;}
				set{ m_obj.SeekView = (Microsoft.Office.Interop.Word.WdSeekView)value;}
			}

			public int
			ShadeEditableRanges
			{
				get{ return m_obj.ShadeEditableRanges;}
				set{ m_obj.ShadeEditableRanges = value;}
			}

			public bool
			ShowAll
			{
				get{ return m_obj.ShowAll;}
				set{ m_obj.ShowAll = value;}
			}

			public bool
			ShowAnimation
			{
				get{ return m_obj.ShowAnimation;}
				set{ m_obj.ShowAnimation = value;}
			}

			public bool
			ShowBookmarks
			{
				get{ return m_obj.ShowBookmarks;}
				set{ m_obj.ShowBookmarks = value;}
			}

			public bool
			ShowComments
			{
				get{ return m_obj.ShowComments;}
				set{ m_obj.ShowComments = value;}
			}

			public bool
			ShowDrawings
			{
				get{ return m_obj.ShowDrawings;}
				set{ m_obj.ShowDrawings = value;}
			}

			public bool
			ShowFieldCodes
			{
				get{ return m_obj.ShowFieldCodes;}
				set{ m_obj.ShowFieldCodes = value;}
			}

			public bool
			ShowFirstLineOnly
			{
				get{ return m_obj.ShowFirstLineOnly;}
				set{ m_obj.ShowFirstLineOnly = value;}
			}

			public bool
			ShowFormat
			{
				get{ return m_obj.ShowFormat;}
				set{ m_obj.ShowFormat = value;}
			}

			public bool
			ShowFormatChanges
			{
				get{ return m_obj.ShowFormatChanges;}
				set{ m_obj.ShowFormatChanges = value;}
			}

			public bool
			ShowHiddenText
			{
				get{ return m_obj.ShowHiddenText;}
				set{ m_obj.ShowHiddenText = value;}
			}

			public bool
			ShowHighlight
			{
				get{ return m_obj.ShowHighlight;}
				set{ m_obj.ShowHighlight = value;}
			}

			public bool
			ShowHyphens
			{
				get{ return m_obj.ShowHyphens;}
				set{ m_obj.ShowHyphens = value;}
			}

			public bool
			ShowInkAnnotations
			{
				get{ return m_obj.ShowInkAnnotations;}
				set{ m_obj.ShowInkAnnotations = value;}
			}

			public bool
			ShowInsertionsAndDeletions
			{
				get{ return m_obj.ShowInsertionsAndDeletions;}
				set{ m_obj.ShowInsertionsAndDeletions = value;}
			}

			public bool
			ShowMainTextLayer
			{
				get{ return m_obj.ShowMainTextLayer;}
				set{ m_obj.ShowMainTextLayer = value;}
			}

			public bool
			ShowObjectAnchors
			{
				get{ return m_obj.ShowObjectAnchors;}
				set{ m_obj.ShowObjectAnchors = value;}
			}

			public bool
			ShowOptionalBreaks
			{
				get{ return m_obj.ShowOptionalBreaks;}
				set{ m_obj.ShowOptionalBreaks = value;}
			}

			public bool
			ShowParagraphs
			{
				get{ return m_obj.ShowParagraphs;}
				set{ m_obj.ShowParagraphs = value;}
			}

			public bool
			ShowPicturePlaceHolders
			{
				get{ return m_obj.ShowPicturePlaceHolders;}
				set{ m_obj.ShowPicturePlaceHolders = value;}
			}

			public bool
			ShowRevisionsAndComments
			{
				get{ return m_obj.ShowRevisionsAndComments;}
				set{ m_obj.ShowRevisionsAndComments = value;}
			}

			public bool
			ShowSpaces
			{
				get{ return m_obj.ShowSpaces;}
				set{ m_obj.ShowSpaces = value;}
			}

			public bool
			ShowTabs
			{
				get{ return m_obj.ShowTabs;}
				set{ m_obj.ShowTabs = value;}
			}

			public bool
			ShowTextBoundaries
			{
				get{ return m_obj.ShowTextBoundaries;}
				set{ m_obj.ShowTextBoundaries = value;}
			}

			public int
			ShowXMLMarkup
			{
				// Typed as int rather than bool in both this wrapper and the COM property, so the
				// value passes through as a number.
				get{ return m_obj.ShowXMLMarkup;}
				set{ m_obj.ShowXMLMarkup = value;}
			}

			public Prirevia.Office.Framework.Word.WdSpecialPane
			SplitSpecial
			{
				get{ return (Prirevia.Office.Framework.Word.WdSpecialPane)m_obj.SplitSpecial;}
				set{ m_obj.SplitSpecial = (Microsoft.Office.Interop.Word.WdSpecialPane)value;}
			}

			public bool
			TableGridlines
			{
				get{ return m_obj.TableGridlines;}
				set{ m_obj.TableGridlines = value;}
			}

			public Prirevia.Office.Framework.Word.WdViewType
			Type
			{
				// Like the other enum properties, the view type maps by numeric value between the
				// framework and interop enums.
				get{ return (Prirevia.Office.Framework.Word.WdViewType)m_obj.Type;}
				set{ m_obj.Type = (Microsoft.Office.Interop.Word.WdViewType)value;}
			}

			public bool
			WrapToWindow
			{
				get{ return m_obj.WrapToWindow;}
				set{ m_obj.WrapToWindow = value;}
			}
		}
	}
