/*
 * Wraps a Word interop versions collection behind the framework Versions interface. Calls are
 * forwarded to the held COM object, and each returned version is wrapped with Version.Create. The
 * static Create overloads check a shared static registry keyed by a weak key on the COM object and
 * build a new wrapper only on a miss. The constructor registers each wrapper and the finalizer
 * unregisters it. Enumeration and indexing both yield wrapped Version objects.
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
	/// <summary>Implements the Versions interface</summary>
	public class
	Versions : Prirevia.Office.Framework.IWrapperObject, Framework.Word.Versions
	{
		#region Class Members
			private Microsoft.Office.Interop.Word.Versions m_obj;

			// helper for weak reference
			private WeakWrapper<Versions> m_WeakWrapper;

			#endregion

			#region Underlying COM Wrapper Code
				// This static creator keeps track of whether we already wrap
				// this com instance and if so return the existing wrapper
				private static WrapperDictionary<Versions> s_Instances = new WrapperDictionary<Versions>();

				static public Versions
				Create( Microsoft.Office.Interop.Word.Versions obj )
				{
					// Null in gives null out. Otherwise a registered wrapper is reused, or a new
					// one is made.
					Versions newVersions = null;
					if ( obj != null )
					{
						WeakKey key = new WeakKey( obj );
						newVersions = s_Instances.Find( key );
						if ( newVersions == null )
						{
							newVersions = new Versions( obj, key );
						}
					}
					return newVersions;
				}

				static public Versions
				Create( object obj )
				{
					// Raw interop input is wrapped through the typed overload, an existing wrapper
					// passes through, and anything else becomes null.
					return ( obj is Microsoft.Office.Interop.Word.Versions ? Create(obj as Microsoft.Office.Interop.Word.Versions) : obj as Versions);
				}

				// end users can't instantiate wrappers directly. They need to call the "Create" static member.
				private
				Versions( Microsoft.Office.Interop.Word.Versions obj, WeakKey key )
				{
					m_obj = obj;

					m_WeakWrapper = new WeakWrapper<Versions>( key, this );
					s_Instances.Add( m_WeakWrapper );
				}

		    public object
		    UnderlyingCOMObject { get { return m_obj; } }

			// destructor
			~Versions()
			{
				s_Instances.Remove( m_WeakWrapper );
			}


			#endregion

		#region Methods

		#region Redirect Members

			public void
			Save( ref object Comment )
			{
				// Comment goes by reference straight through to the COM method, with no wrapping
				// or conversion.
				m_obj.Save( ref Comment );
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

			public Prirevia.Office.Framework.Word.WdAutoVersions
			AutoVersion
			{
				// The getter and setter convert between the framework and interop enum types by
				// numeric value. The two enums must therefore keep matching member values.
				get{ return (Prirevia.Office.Framework.Word.WdAutoVersions)m_obj.AutoVersion;}
				set{ m_obj.AutoVersion = (Microsoft.Office.Interop.Word.WdAutoVersions)value;}
			}

			public int
			Count
			{
				get{ return m_obj.Count;}
			}

			public int
			Creator
			{
				get{ return m_obj.Creator;}
			}

			private List<Version> m_Enumerable;
			public global::System.Collections.IEnumerator
			GetEnumerator()
			{
				// Each call rebuilds this list from the live collection and replaces the previous
				// one. The returned enumerator walks that snapshot.
				m_Enumerable = new global::System.Collections.Generic.List<Version>();
				foreach (Microsoft.Office.Interop.Word.Version item in m_obj)
				{
					m_Enumerable.Add( Version.Create( item ) );
				}
				return m_Enumerable.GetEnumerator();
			}

			public object
			Parent
			{
				get{ return m_obj.Parent;}
			}

			public F.Word.Version
			this[
				int
				Index
			]
			{
				// The index is handed unchanged to the COM indexer, so any base or range checks
				// are whatever that indexer applies. The result is wrapped by Version.Create.
				get{ return Version.Create( m_obj[
					Index
				]); }
			}
		}
	}
