// Stand-in for the Unit4.CollectionsLib library, which no registry serves: only what this program calls.
namespace Unit4.CollectionsLib {
    /// <summary>
    /// A singly linked list.
    /// </summary>
    public class List<T> {
        private Node<T> first;
        public Node<T> GetFirst() {
            return first;
        }
        /// <summary>
        /// Puts x right after pos, or first where pos is null.
        /// </summary>
        public void Insert(Node<T> pos, T x) {
            if (pos == null) first = new Node<T>(x, first);
            else pos.SetNext(new Node<T>(x, pos.GetNext()));
        }
        /// <summary>
        /// Unlinks pos from the list.
        /// </summary>
        public void Remove(Node<T> pos) {
            if (pos == first) {
                first = first.GetNext();
                return;
            }
            Node<T> prev = first;
            while (prev.GetNext() != pos) prev = prev.GetNext();
            prev.SetNext(pos.GetNext());
        }
    }
}
