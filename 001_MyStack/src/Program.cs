/*
 * Pushes two values and pops three, so the third Pop underflows. The catch block then prints the
 * wrapper's message, stack trace, source and type, along with the inner exception's message and
 * trace.
 */
using System;

namespace MyStack
{
    class Program
    {
        static void Main(string[] args)
        {
            MyStack stack = new MyStack();
            try
            {
                stack.Push(5);
                stack.Push(4);
                Console.WriteLine(stack.Pop());
                Console.WriteLine(stack.Pop());
                // The stack is empty here, so this Pop throws MyStackIsEmptyException.
                Console.WriteLine(stack.Pop());
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                Console.WriteLine();
                // Only the underflow exception carries an inner exception, so this line relies on
                // the failure coming from Pop.
                Console.WriteLine(e.InnerException.Message);
                Console.WriteLine();
                Console.WriteLine(e.StackTrace);
                Console.WriteLine();
                Console.WriteLine(e.InnerException.StackTrace);
                Console.WriteLine();
                Console.WriteLine(e.Source);
                Console.WriteLine();
                Console.WriteLine(e.GetType());
            }
        }
    }
}
