// Stand-in for Boo.Lang.Hash of the Boo runtime: Boo's hash literal type, a plain Hashtable.
using System;
using System.Collections;

namespace Boo.Lang
{
	[Serializable]
	public class Hash : Hashtable
	{
	}
}
