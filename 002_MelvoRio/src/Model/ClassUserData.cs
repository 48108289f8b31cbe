/*
 * Holds a user's id, name and password as plain strings; the constructor sets all three, and all
 * stay writable.
 */
namespace MelvoRio.Model
{
  public class ClassUserData
  {
    public ClassUserData(string id, string name, string password)
    {
      this._id = id;
      this._name = name;
      this._password = password;
    }

    public string _id { get; set; }

    public string _name { get; set; }

    public string _password { get; set; }
  }
}
