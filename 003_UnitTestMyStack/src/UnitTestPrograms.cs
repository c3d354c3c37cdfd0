/*
 * Each test swaps Console.Out for a StringWriter, runs an assembly's entry point, splits the
 * captured text into lines and compares them with the expected output.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;


namespace UnitTestMyStack
{
    [TestClass]
    public class UnitTestPrograms
    {
        /// <summary>
        /// Runs the Main of the program in the given assembly and returns what it printed, one
        /// entry per line.
        /// </summary>
        private static string[] RunMain(Assembly program)
        {
            TextWriter consoleOut = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // The entry point is static, so the target is null, and an empty string array is
                // passed as the arguments.
                program.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restoring in finally keeps a throwing Main from leaving Console.Out redirected
                // for later tests.
                Console.SetOut(consoleOut);
            }
            // Output ending in a newline yields a final empty entry, which is why the expected
            // arrays end with "".
            return output.ToString().Split(Environment.NewLine);
        }

        [TestMethod]
        public void TestMyStackProgram()
        {
            string[] lines = RunMain(typeof(MyStack.MyStack).Assembly);

            CollectionAssert.AreEqual(new[] { "4", "5", "Stakken er tom!", "" }, lines[0..4]);
            // The expected text comes from a fresh exception's Message, so the check follows the
            // runtime's default wording.
            Assert.AreEqual(new IndexOutOfRangeException().Message, lines[4]);
            // Index ^2 skips the trailing empty entry to reach the last printed line.
            Assert.AreEqual("MyStack.MyStackIsEmptyException", lines[^2]);
        }

        [TestMethod]
        public void TestMyStackGenericProgram()
        {
            string[] lines = RunMain(typeof(MyStackGeneric.MyStack<int>).Assembly);

            CollectionAssert.AreEqual(new[] { "5", "", "Stakken er fuld!", "2", "1", "Stakken er tom!", "",
                "Dette er en streng", "", "Name: Lille Stygge Ulv, Gender: male", "" }, lines);
        }
    }
}
