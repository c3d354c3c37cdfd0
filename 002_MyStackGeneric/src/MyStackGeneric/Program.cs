using System;
using MyStack;
using WolfPack;

namespace MyStackGeneric
{
  class Program
  {
    static void Main(string[] args)
    {

      MyStack<int> MyStackInt = new MyStack<int>(2); //Defineringen af en MyStack størrelse=2 (har fordel af passeren af genereicty for både int og string.)

      MyStackInt.Push(5);
      Console.WriteLine(MyStackInt.Pop());    //Intet Exception tjek heri

      Console.WriteLine();              //Tomt linie

      MyStack<string> MyStackString;
      MyStack<Wolf> WolfStack;

      try
      {
        // Capacity is 2 and the earlier pop emptied the stack, so the third push throws and 1 and
        // 2 stay stored.
        MyStackInt.Push(1);
        MyStackInt.Push(2);
        MyStackInt.Push(3);
      }
      catch (MyStackIfFullException ex)
      {
        Console.WriteLine(ex.Message);
      }


      try
      {
        // Prints 2 then 1 in last-in, first-out order; the third pop finds the stack empty.
        Console.WriteLine(MyStackInt.Pop());
        Console.WriteLine(MyStackInt.Pop());
        Console.WriteLine(MyStackInt.Pop()); //Exception vil her være i denne og caught i linien nedefor.
      }
      catch (MyStackIsEmptyException ex)
      {
        Console.WriteLine(ex.Message);
        Console.WriteLine();
      }


      MyStackString = new MyStack<string>(2);
      MyStackString.Push("Dette er en streng");
      Console.WriteLine(MyStackString.Pop());

      Console.WriteLine();//Tomt linie


      WolfStack = new MyStack<Wolf>(2);
      WolfStack.Push(new Wolf("Lille Stygge Ulv", "male"));
      Console.WriteLine(WolfStack.Pop());
    }
  }
}
