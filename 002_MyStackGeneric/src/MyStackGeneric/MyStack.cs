using System;
using MyStack;

namespace MyStackGeneric
{
  /// <summary>
  /// Fixed-capacity stack; _top counts the stored elements and stays between 0 and the array
  /// length.
  /// </summary>
  public class MyStack<T>
  {
    private int _top;
    private T[] _stack;

    public MyStack(int size)        //Sikrer at størrelse af stakken er sat på staklens initialisering.
    {
      _top = 0;                     //Sikrer, at _top peger på den første plads i køen.
      _stack = new T[size];         //Danner en stak ud fra den størrelse vi skal bestemme fra programmet.
    }

    //En metode til at indsætte tal i stakken.
    public void Push(T element)
    {

      // Full when _top equals the capacity; with size 0 every push throws.
      if (_stack.Length == _top)            //Hvis _stack formvariablen er fuld
      {
        throw new MyStackIfFullException("Stakken er fuld!"); //Så kast denne String fra MyStackIfFull exception
      }

      _stack[_top++] = element;             //Da længden hverken er større eller mindre end _stack (Pga. if statement som så smider et krast.) Så indeholder _stack Ints som vi vil ind i _stack.
                                            //Derudover lægger den et antal til.
    }

    public T Pop()  //OBS: Som troet skal indtastede tal "poppes" i den stak vi har lavet.
    {

      try
      {
        // An empty stack makes the index -1 and the array access throws, after _top has already
        // been decremented.
        return _stack[--_top];          //"Popper" det sidst indtastede tal i arrayet og lader dette indtastede tal fremvises når _top
                                        //bruges til at prompte der. --_top træk 1 fra _top. 
      }
      catch (Exception ex)
      {
        // Undoes that decrement so _top returns to 0 and the stack stays usable after a failed
        // pop.
        _top++;


        throw new MyStackIsEmptyException("Stakken er tom!", ex);
      }
    }


  }
}
