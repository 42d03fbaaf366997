/*
 * Wraps an Excel axis title COM object behind the framework AxisTitle interface, using the same
 * registry pattern as the other wrappers. Create builds a WeakKey and reuses a wrapper found in
 * the static WrapperDictionary, or constructs one that registers itself; the finalizer removes
 * that registration. Every member forwards to the interop object, and child objects such as Font,
 * Fill, Interior, Border and Characters are returned wrapped through their own Create methods.
 */
using Microsoft.Office.Interop.Excel;
using Prirevia.Office.Wrappers;

namespace Prirevia.Office.Excel
{
	public class AxisTitle
		: Prirevia.Office.Framework.IWrapperObject,
		Prirevia.Office.Framework.Excel.AxisTitle
	{
		#region Declarations
		
		/// <summary>
		/// One dictionary per wrapper class, shared by all AxisTitle instances.
		/// </summary>
		private static Prirevia.Office.Wrappers.WrapperDictionary<AxisTitle> s_Instances =
			new Prirevia.Office.Wrappers.WrapperDictionary<AxisTitle>();
		private Microsoft.Office.Interop.Excel.AxisTitle m_obj;
		private Prirevia.Office.Wrappers.WeakWrapper<AxisTitle> m_WeakWrapper;
		
		#endregion
		
		#region Factory
		
		/// <summary>
		/// Null in gives null out. Otherwise a wrapper already registered under the key is reused
		/// before a new one is built.
		/// </summary>
		public static AxisTitle Create( Microsoft.Office.Interop.Excel.AxisTitle obj )
		{
			AxisTitle create = null;
			if( null != obj )
			{
				Prirevia.Office.Wrappers.WeakKey key = new Prirevia.Office.Wrappers.WeakKey( obj );
				create = s_Instances.Find( key );
				if( null == create )
				{
					create = new AxisTitle( obj, key );
				}
			}
			return create;
		}
	
		/// <summary>
		/// An interop AxisTitle is wrapped, an existing AxisTitle wrapper is returned as it is, and
		/// null or any other type gives null.
		/// </summary>
		public static AxisTitle Create( object obj )
		{
			if( obj is Microsoft.Office.Interop.Excel.AxisTitle )
				return AxisTitle.Create( obj as Microsoft.Office.Interop.Excel.AxisTitle );
			return obj as AxisTitle;
		}
		
		private AxisTitle( Microsoft.Office.Interop.Excel.AxisTitle obj, Prirevia.Office.Wrappers.WeakKey key )
		{
			m_obj = obj;
			m_WeakWrapper = new Prirevia.Office.Wrappers.WeakWrapper<AxisTitle>( key,this );
			s_Instances.Add( m_WeakWrapper );
		}
		
		/// <summary>
		/// Removes the dictionary entry that the constructor added, when this wrapper is finalized.
		/// </summary>
		~AxisTitle()
		{
			s_Instances.Remove( m_WeakWrapper );
		}
		
		#endregion
		
			#region Prirevia.Office.Framework.IWrapperObject Members
		
		public object UnderlyingCOMObject { get { return m_obj; } }
		
		#endregion
		
		#region Prirevia.Office.Framework.Excel.AxisTitle Members
		
	   public Prirevia.Office.Framework.Excel.Application Application { get { return Prirevia.Office.Excel.Application.Create( m_obj.Application ); } }
	
	   public object AutoScaleFont { get { return m_obj.AutoScaleFont; } set { m_obj.AutoScaleFont = value; } }
	
	   public Prirevia.Office.Framework.Excel.Border Border { get { return Prirevia.Office.Excel.Border.Create( m_obj.Border ); } }
	
	   public string Caption { get { return m_obj.Caption; } set { m_obj.Caption = value; } }
	
	   /// <summary>
	   /// Start and Length go to Excel untouched, and the resulting Characters object is wrapped on
	   /// each call.
	   /// </summary>
	   public Prirevia.Office.Framework.Excel.Characters get_Characters(object Start, object Length)
	   {
	       return Prirevia.Office.Excel.Characters.Create(m_obj.get_Characters(Start, Length));
	   }

	   public Prirevia.Office.Framework.Excel.XlCreator Creator { get { return (Prirevia.Office.Framework.Excel.XlCreator)m_obj.Creator; } }
	
	   public object Delete() { return m_obj.Delete(); }
	
	   public Prirevia.Office.Framework.Excel.ChartFillFormat Fill { get { return Prirevia.Office.Excel.ChartFillFormat.Create( m_obj.Fill ); } }
	
	   public Prirevia.Office.Framework.Excel.Font Font { get { return Prirevia.Office.Excel.Font.Create( m_obj.Font ); } }
	
	   /// <summary>
	   /// Alignment and Orientation are typed as object and pass through without conversion in
	   /// either direction.
	   /// </summary>
	   public object HorizontalAlignment { get { return m_obj.HorizontalAlignment; } set { m_obj.HorizontalAlignment = value; } }
	
	   public Prirevia.Office.Framework.Excel.Interior Interior { get { return Prirevia.Office.Excel.Interior.Create( m_obj.Interior ); } }
	
	   public double Left { get { return m_obj.Left; } set { m_obj.Left = value; } }
	
	   public string Name { get { return m_obj.Name; } }
	
	   public object Orientation { get { return m_obj.Orientation; } set { m_obj.Orientation = value; } }
	
	   public int ReadingOrder { get { return m_obj.ReadingOrder; } set { m_obj.ReadingOrder = value; } }
	
	   public object Select() { return m_obj.Select(); }
	
	   public bool Shadow { get { return m_obj.Shadow; } set { m_obj.Shadow = value; } }
	
	   public string Text { get { return m_obj.Text; } set { m_obj.Text = value; } }
	
	   public double Top { get { return m_obj.Top; } set { m_obj.Top = value; } }
	
	   public object VerticalAlignment { get { return m_obj.VerticalAlignment; } set { m_obj.VerticalAlignment = value; } }
	
		
		#endregion
	}
}
