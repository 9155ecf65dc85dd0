// Stand-in for the Unit4.CollectionsLib library, which no registry serves: only what this program calls.
namespace Unit4.CollectionsLib {
    public class Node<T> {
        private T info;
        private Node<T> next;
        public Node(T info, Node<T> next) {
            this.info = info;
            this.next = next;
        }
        public T GetInfo() {
            return info;
        }
        public void SetInfo(T x) {
            info = x;
        }
        public Node<T> GetNext() {
            return next;
        }
        public void SetNext(Node<T> next) {
            this.next = next;
        }
    }
}
