/*
 * Holds what the home page shows and posts back: a first name, a last name and a list of apple
 * names.
 */
using System.Collections.Generic;
using System.Web;

namespace MvcApplication1 {
  public class SampleViewModel {
    private List<string> _apples;
    private string _firstName;
    private string _lastName;

    public List<string> Apples {
      get { return _apples; }
      set { _apples = value; }
    }

    public string FirstName {
      get { return _firstName; }
      set { _firstName = value; }
    }

    public string LastName {
      get { return _lastName; }
      set { _lastName = value; }
    }

    public SampleViewModel() {
      // Starting with an empty list lets callers add names at once.
      Apples = new List<string>();
    }
  }
}
