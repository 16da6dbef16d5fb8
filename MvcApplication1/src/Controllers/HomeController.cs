/*
 * Serves one page: a GET shows a view model preloaded with three apple names, and a POST joins the
 * posted names into a sentence in ViewData and redisplays the model.
 */
using System.Linq;
using System.Web.Mvc;

namespace MvcApplication1.Controllers {
  [HandleError]
  public class HomeController: Controller {
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Index() {
      SampleViewModel viewModel = new SampleViewModel();
      viewModel.Apples.Add("Red Delicious");
      viewModel.Apples.Add("Green");
      viewModel.Apples.Add("Big Red");

      return View(viewModel);
    }

    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult Index(SampleViewModel sampleViewModel) {
      // For Apples "Green" and "Big Red" this gives "Green, Big Red".
      string appleList = string.Join(", ", sampleViewModel.Apples.ToArray());
      ViewData["Apples"] = string.Format("{0} {1} likes {2} apples", sampleViewModel.FirstName, sampleViewModel.LastName, appleList);

      return View(sampleViewModel);
    }
  }
}
