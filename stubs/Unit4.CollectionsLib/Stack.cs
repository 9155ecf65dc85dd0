// Stand-in for the Unit4.CollectionsLib library, which no registry serves: only what this program calls.
namespace Unit4.CollectionsLib {
    public class Stack<T> {
        private Node<T> top;
        public void Push(T x) {
            top = new Node<T>(x, top);
        }
        /// <summary>
        /// Takes the top item off and returns it.
        /// </summary>
        public T Pop() {
            T x = top.GetInfo();
            top = top.GetNext();
            return x;
        }
        public bool IsEmpty() {
            return top == null;
        }
    }
}
