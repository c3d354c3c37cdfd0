/*
 * A stack of at most two integers that reports overflow and underflow with its own exception
 * types. The underflow exception wraps the original indexing error as its inner exception.
 */
using System;

namespace MyStack
{
    public class MyStack
    {
        private int _top;
        private int[] _stack;

        public MyStack()
        {
            _top = 0;
            _stack = new int[2];
        }

        public void Push(int element)
        {
            if (_stack.Length == _top)
                throw new MyStackIfFullException("Stakken er fuld!");
            // Stores the element at _top and then advances it, so _top equals the number of stored
            // elements.
            _stack[_top++] = element;
        }

        public int Pop()
        {
            try
            {
                // On an empty stack, --_top gives -1 and the array access throws.
                return _stack[--_top];
            }
            catch (Exception e)
            {
                // Undoes the decrement. Without this, _top would stay at -1, and a later Push
                // would index out of range.
                _top++;
                throw new MyStackIsEmptyException("Stakken er tom!", e);
            }
        }
    }

    public class MyStackIfFullException : Exception
    {
        public MyStackIfFullException(string message) : base(message)
        {
        }
    }
    public class MyStackIsEmptyException : Exception
    {
        public MyStackIsEmptyException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
