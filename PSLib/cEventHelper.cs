using System;
using System.ComponentModel;
using System.Reflection;

namespace PSLib
{
	public static class cEventHelper
	{
		// Removes every event handler of the object: the delegate fields behind its events, and for a
		// Component the handlers kept in its Events list.
		public static void RemoveAllEventHandlers( object Obj )
		{
			if ( Obj == null )
				return;
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			for ( Type t = Obj.GetType(); t != null; t = t.BaseType )
			{
				foreach ( EventInfo ev in t.GetEvents( flags ) )
				{
					FieldInfo f = t.GetField( ev.Name, flags );
					if ( f != null && typeof( Delegate ).IsAssignableFrom( f.FieldType ) )
						f.SetValue( Obj, null );
				}
			}
			if ( Obj is Component )
			{
				PropertyInfo p = typeof( Component ).GetProperty( "Events", BindingFlags.Instance | BindingFlags.NonPublic );
				EventHandlerList list = (EventHandlerList)p.GetValue( Obj, null );
				if ( list != null )
					list.Dispose();
			}
		}
	}
}
