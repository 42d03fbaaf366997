/*
 * Wraps a single Word interop version entry behind the framework Version interface, forwarding
 * methods and read-only properties to the held COM object. Wrappers are obtained through the
 * static Create overloads. These look up a shared static registry by a weak key on the COM object
 * and construct a new wrapper only when none is found. Construction registers the wrapper and
 * finalization removes it. Open returns its document through Document.Create.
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
	/// <summary>Implements the Version interface</summary>
	public class
	Version : Prirevia.Office.Framework.IWrapperObject, Framework.Word.Version
	{
		#region Class Members
			private Microsoft.Office.Interop.Word.Version m_obj;

			// helper for weak reference
			private WeakWrapper<Version> m_WeakWrapper;

			#endregion

			#region Underlying COM Wrapper Code
				// This static creator keeps track of whether we already wrap
				// this com instance and if so return the existing wrapper
				private static WrapperDictionary<Version> s_Instances = new WrapperDictionary<Version>();

				/// <summary>
				/// A null argument yields null without touching the registry.
				/// </summary>
				static public Version
				Create( Microsoft.Office.Interop.Word.Version obj )
				{
					Version newVersion = null;
					if ( obj != null )
					{
						WeakKey key = new WeakKey( obj );
						newVersion = s_Instances.Find( key );
						if ( newVersion == null )
						{
							newVersion = new Version( obj, key );
						}
					}
					return newVersion;
				}

				static public Version
				Create( object obj )
				{
					// Input that is not an interop version is tried as an existing wrapper.
					// Anything else gives null.
					return ( obj is Microsoft.Office.Interop.Word.Version ? Create(obj as Microsoft.Office.Interop.Word.Version) : obj as Version);
				}

				// end users can't instantiate wrappers directly. They need to call the "Create" static member.
				private
				Version( Microsoft.Office.Interop.Word.Version obj, WeakKey key )
				{
					m_obj = obj;

					m_WeakWrapper = new WeakWrapper<Version>( key, this );
					// Registered here so that later Create calls on the same COM object can find
					// this instance.
					s_Instances.Add( m_WeakWrapper );
				}

		    public object
		    UnderlyingCOMObject { get { return m_obj; } }

			// destructor
			~Version()
			{
				// Unregisters this wrapper when it is finalized.
				s_Instances.Remove( m_WeakWrapper );
			}


			#endregion

		#region Methods

		#region Redirect Members

			public void
			Delete()
			{
				m_obj.Delete();
			}

			public F.Word.Document
			Open()
			{
			// The interop call's result is wrapped by Document.Create, so callers get a framework
			// document rather than the raw COM object.
			return Document.Create( m_obj.Open() );
		}

			public void
			OpenOld()
			{
				m_obj.OpenOld();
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

			public string
			Comment
			{
				get{ return m_obj.Comment;}
			}

			public int
			Creator
			{
				get{ return m_obj.Creator;}
			}

			public global::System.DateTime
			Date
			{
				// Returned directly from the COM property with no conversion.
				get{ return m_obj.Date;}
			}

			public int
			Index
			{
				get{ return m_obj.Index;}
			}

			public object
			Parent
			{
				get{ return m_obj.Parent;}
			}

			public string
			SavedBy
			{
				get{ return m_obj.SavedBy;}
			}

		}
	}
