/*
 * An exception that carries only a message, handed to Exception.
 */
using System;

namespace PSExc
{
	public class ErrorException : Exception
	{
		public ErrorException( string Message ) : base( Message )
		{
		}
	}
}
