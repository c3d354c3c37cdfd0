/*
 * Tests exercise two stack implementations: a non-generic int stack and a generic stack used with
 * int and Wolf elements. Each test class rebuilds its stacks in a TestInitialize method, so every
 * test starts from a fresh instance and no pushed values carry over between tests. The tests check
 * that a pushed value pops back, and that overfilling or popping an empty stack throws the
 * expected exception.
 */
using System;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using MyStack;
using MyStackGeneric;


namespace UnitTestMyStack
{
    [TestClass]
    public class UnitTestMyStack
    {
        private MyStack.MyStack myStack;
        
        [TestInitialize]
        public void BeforeTest()
        {
            this.myStack = new MyStack.MyStack();
        }

        [TestMethod]
        public void TestPushPop()
        {
            myStack.Push(5);

            int returnValue = myStack.Pop();
            Assert.AreEqual(5, returnValue);

        }

        /// <summary>
        /// Passes if any of the three pushes throws MyStackIfFullException, and fails if all three
        /// succeed.
        /// </summary>
        [TestMethod]
        [ExpectedException(typeof(MyStack.MyStackIfFullException))]

        public void TestMyStackIfFullException()
        {
            myStack.Push(1);
            myStack.Push(2);
            myStack.Push(3);

        }

        [TestMethod]
        public void TestMyStackIsEmptyException()
        {
            try
            {
                myStack.Pop();
                // Reached only if Pop returned; Assert.Fail throws an assertion exception that the
                // catch below does not handle, so the test fails.
                Assert.Fail();
            }
            catch (MyStackIsEmptyException myEx)
            {
                Console.WriteLine(myEx.Message);
            }
        }
    }

    [TestClass]
    public class UnitTestMyStackGeneric
    {
        private MyStackGeneric.MyStack<int> myIntStackGeneric;
        private MyStackGeneric.MyStack<WolfPack.Wolf> myWolfStackGeneric;

        [TestInitialize]
        public void BeforeTest()
        {
            this.myIntStackGeneric = new MyStackGeneric.MyStack<int>(2);
            this.myWolfStackGeneric = new MyStackGeneric.MyStack<WolfPack.Wolf>(2);
        }

        [TestMethod]
        public void TestPushPopInt()
        {
            myIntStackGeneric.Push(5);

            int returnValue = myIntStackGeneric.Pop();
            Assert.AreEqual(5, returnValue);
        }

        [TestMethod]
        public void TestPushPopWolf()
        {
            WolfPack.Wolf wolf1 = new WolfPack.Wolf("Lille Stygge Ulv", "Male");

            myWolfStackGeneric.Push(wolf1);
            WolfPack.Wolf returnValue = myWolfStackGeneric.Pop();
            // Expects the same Wolf object that was pushed to come back out.
            Assert.AreEqual(wolf1, returnValue);

        }
    }
}
