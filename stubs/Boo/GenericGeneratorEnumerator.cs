// Stand-in for Boo.Lang.GenericGeneratorEnumerator of the Boo runtime: the state machine behind a generator; the generated class overrides MoveNext.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
	[Serializable]
	public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
	{
		/// <summary>The value last yielded.</summary>
		protected T _current;

		/// <summary>Where MoveNext resumes; the generated MoveNext switches on it.</summary>
		protected int _state;

		public T Current
		{
			get { return _current; }
		}

		object IEnumerator.Current
		{
			get { return _current; }
		}

		public abstract bool MoveNext();

		public void Reset()
		{
			throw new NotSupportedException();
		}

		public void Dispose()
		{
		}
	}
}
