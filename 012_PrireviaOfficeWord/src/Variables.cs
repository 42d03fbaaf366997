/*
 * Wraps a Word interop variables collection behind the framework Variables interface. Each member
 * forwards to the held COM object, and returned items are wrapped through Variable.Create.
 * Instances come only from the static Create overloads, which check a shared static registry keyed
 * by a weak key on the COM object before building a new wrapper. The constructor registers each
 * new wrapper and the finalizer unregisters it. Contains is an added helper that scans the
 * collection by name.
 */
using System.Collections.Generic;
using Prirevia.Office.Wrappers;
using Core    = Microsoft.Office.Core;
using Core2   = Prirevia.Office.Framework.Core;
using F       = Prirevia.Office.Framework;
using Drawing = System.Drawing;

namespace Prirevia.Office.Word
{
	/// <summary>Implements the Variables interface</summary>
	public class
	Variables : Prirevia.Office.Framework.IWrapperObject, Framework.Word.Variables
	{
		#region Class Members
			/// <summary>
			/// The wrapped COM collection. It is set once in the constructor and read by every
			/// member below.
			/// </summary>
			private Microsoft.Office.Interop.Word.Variables m_obj;

			// helper for weak reference
			private WeakWrapper<Variables> m_WeakWrapper;

			#endregion

			#region Underlying COM Wrapper Code
				// This static creator keeps track of whether we already wrap
				// this com instance and if so return the existing wrapper
				private static WrapperDictionary<Variables> s_Instances = new WrapperDictionary<Variables>();

				/// <summary>
				/// Returns null for a null argument. Otherwise it reuses a wrapper found in the
				/// registry under the object's weak key, or constructs a new one, which registers
				/// itself.
				/// </summary>
				static public Variables
				Create( Microsoft.Office.Interop.Word.Variables obj )
				{
					Variables newVariables = null;
					if ( obj != null )
					{
						WeakKey key = new WeakKey( obj );
						newVariables = s_Instances.Find( key );
						if ( newVariables == null )
						{
							newVariables = new Variables( obj, key );
						}
					}
					return newVariables;
				}

				static public Variables
				Create( object obj )
				{
					// A raw interop collection goes through the typed overload. An existing
					// wrapper is returned as is. Any other value, including null, yields null.
					return ( obj is Microsoft.Office.Interop.Word.Variables ? Create(obj as Microsoft.Office.Interop.Word.Variables) : obj as Variables);
				}

				// end users can't instantiate wrappers directly. They need to call the "Create" static member.
				private
				Variables( Microsoft.Office.Interop.Word.Variables obj, WeakKey key )
				{
					m_obj = obj;

					// Registration happens in the constructor so that a later Create for the same
					// COM object can find this wrapper through the registry.
					m_WeakWrapper = new WeakWrapper<Variables>( key, this );
					s_Instances.Add( m_WeakWrapper );
				}

		    public object
		    UnderlyingCOMObject { get { return m_obj; } }

			// destructor
			~Variables()
			{
				// Runs on finalization and drops this wrapper's registry entry.
				s_Instances.Remove( m_WeakWrapper );
			}


			#endregion

		#region Methods

		#region Redirect Members

			public F.Word.Variable
			Add( string Name, ref object Value )
			{
			// Value is passed by reference straight to the COM call, and the new variable comes
			// back wrapped by Variable.Create.
			return Variable.Create( m_obj.Add( Name, ref Value ) );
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

			public Prirevia.Office.Framework.Word.Variable get_Item(ref object Index)
			{
				return Variable.Create(m_obj.Item(ref Index));
			}

			private List<Variable> m_Enumerable;
			public global::System.Collections.IEnumerator
			GetEnumerator()
			{
				// Each call builds a new snapshot list and replaces the previous one held in this
				// field. The returned enumerator walks that snapshot, so variables added to the
				// document afterwards are not seen by it.
				m_Enumerable = new global::System.Collections.Generic.List<Variable>();
				foreach (Microsoft.Office.Interop.Word.Variable item in m_obj)
				{
					m_Enumerable.Add( Variable.Create( item ) );
				}
				return m_Enumerable.GetEnumerator();
			}

			public object
			Parent
			{
				get{ return m_obj.Parent;}
			}


		// Check to see if a variable exists in the collection. Returns True or False.
		[Prirevia.Office.Framework.PrireviaOfficeExtension]
		public bool Contains(string name)
		{
			foreach (var item in this.m_obj)
			{
				// The comparison uses C# string equality, which is ordinal and case sensitive. An
				// empty collection falls through to return false.
				if (((Microsoft.Office.Interop.Word.Variable)item).Name == name)
				{
					return true;
				}
			}
			return false;
		}

	}
}
