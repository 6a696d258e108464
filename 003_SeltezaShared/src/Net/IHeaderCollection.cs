/*
 * Defines an enumerable, indexable collection of HttpHeader items reachable by name or position.
 * It offers list-style members beside name-based Add and Remove2.
 */
using System;
using System.Collections.Generic;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// Collection of headers
    /// </summary>
    public interface IHeaderCollection : IEnumerable<HttpHeader>
    {
        string this[string name] { get; }

        int Count { get; }

        void Add(string name, string value);

        /// <summary>
        /// Removes by header name, whereas Remove(HttpHeader) takes a header item and returns a
        /// bool.
        /// </summary>
        void Remove2(string name);

        void SelectValues<T>(Func<HttpHeader, T> selector);

        void Add(HttpHeader header);

        void Clear();

        void CopyTo(HttpHeader[] array, int index);

        bool Contains(HttpHeader item);

        int IndexOf(HttpHeader item);

        void Insert(int index, HttpHeader item);

        bool Remove(HttpHeader item);

        void RemoveAt(int index);

        HttpHeader this[int index] { get; set; }
    }
}
