// Stand-in for the Infragistics Windows Forms controls: Infragistics.Shared (keyed objects and the collections
// that hold them by key or index) and the namespaces the project imports that supply nothing it uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics { internal class NamespaceMarker { } }
namespace Infragistics.Shared.Serialization { internal class NamespaceMarker { } }

namespace Infragistics.Shared
{
	/// <summary>An object that a collection can find by its key.</summary>
	public abstract class KeyedSubObjectBase
	{
		private string key;
		/// <summary>Never null: a node or item made without a key has the empty key.</summary>
		public string Key { get { return key ?? ""; } set { key = value; } }
	}

	/// <summary>Base of every collection: a list of objects.</summary>
	public abstract class DisposableObjectCollectionBase : IEnumerable
	{
		internal readonly ArrayList List = new ArrayList();
		public int Count { get { return List.Count; } }
		public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
	}

	/// <summary>Collection of T by index (the base of the stand-in's collections).</summary>
	public abstract class SubObjectsCollectionBase<T> : DisposableObjectCollectionBase, IEnumerable<T> where T : class
	{
		public T this[int index] { get { return (T)List[index]; } }
		internal virtual void InternalAdd(T item) { List.Add(item); }
		IEnumerator<T> IEnumerable<T>.GetEnumerator() { foreach (T t in List) yield return t; }
	}

	/// <summary>Collection of T by index or by key (keys compare without case, as the controls do).</summary>
	public abstract class KeyedSubObjectsCollectionBase<T> : SubObjectsCollectionBase<T> where T : KeyedSubObjectBase
	{
		public T this[string key]
		{
			get
			{
				int i = IndexOf(key);
				if (i < 0) throw new ArgumentException("Key not found: " + key);
				return (T)List[i];
			}
		}
		public int IndexOf(string key)
		{
			for (int i = 0; i < List.Count; i++)
				if (string.Equals(((T)List[i]).Key, key, StringComparison.OrdinalIgnoreCase)) return i;
			return -1;
		}
	}

	/// <summary>Custom texts for the control's own messages.</summary>
	public class ResourceCustomizer
	{
		private readonly Dictionary<string, string> testi = new Dictionary<string, string>();
		public void SetCustomizedString(string name, string value) { testi[name] = value; }
		internal string GetCustomizedString(string name) { string s; return testi.TryGetValue(name, out s) ? s : null; }
	}
}
