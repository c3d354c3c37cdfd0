/*
 * Holds a wolf's name and gender, and formats both as one printable line.
 */
namespace WolfPack
{
  public class Wolf
  {
    public string Name { get; set; }
    public string Gender { get; set; }

    public Wolf(string name, string gender)
    {
      Name = name;
      Gender = gender;
    }

    public Wolf()
    {

    }
    public override string ToString()
    {
      // Unset properties, as after the empty constructor, print as empty text.
      return "Name: " + Name + ", Gender: " + Gender;
    }
  }
}
