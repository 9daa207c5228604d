// Example of part 022: a model and a view created through the proxies, an operator and a selection
// set put on the view, and what the view gives back.
using System;

static class Program {
  static void Main() {
    // The using blocks dispose in reverse order: the event info first and the model last.
    using (HBaseModel model = new HBaseModel())
    using (HBaseView view = new HBaseView(model, "?picture0", "null", "", IntPtr.Zero))
    using (HSelectionSet selection = new HSelectionSet(view))
    using (HOpCameraManipulate op = new HOpCameraManipulate(view))
    using (HEventInfo click = new HEventInfo(view)) {
      // The model and the view are initialised before the selection set and the operator are
      // attached to the view.
      model.Init();
      view.Init();
      view.SetSelection(selection);
      // The selection set is initialised after it has been attached, reached back through the
      // view.
      view.GetSelection().Init();
      view.SetCurrentOperator(op);
      view.SetAxisMode(AxisMode.Present);
      view.SetWindowColor(new HPoint(0.69f, 0.78f, 0.812f), new HPoint(0.839f, 0.871f, 0.871f));
      view.Update();
      Console.WriteLine("model key:        " + model.GetModelKey());
      Console.WriteLine("scene key:        " + view.GetSceneKey());
      Console.WriteLine("axis triad key:   " + view.GetAxisTriadKey());
      Console.WriteLine("current operator: " + view.GetCurrentOperator().GetName());
      // The same event info is passed to the button-down and the button-up handler, and
      // OperatorStarted is printed after each to show the state each call leaves.
      Console.WriteLine("OnLButtonDown:    " + op.OnLButtonDown(click) + ", started: " + op.OperatorStarted());
      Console.WriteLine("OnLButtonUp:      " + op.OnLButtonUp(click) + ", started: " + op.OperatorStarted());
      // Two keys are selected, the scene and the axis triad; DeSelect then removes the scene and
      // DeSelectAll removes whatever is left, with the size printed after each step.
      view.GetSelection().Select(view.GetSceneKey(), 0, null, false);
      view.GetSelection().Select(view.GetAxisTriadKey(), 0, null, false);
      Console.WriteLine("selected:         " + selection.GetSize());
      selection.DeSelect(view.GetSceneKey(), 0, null, false);
      Console.WriteLine("after DeSelect:   " + selection.GetSize());
      selection.DeSelectAll();
      Console.WriteLine("after DeSelectAll: " + selection.GetSize());
    }
  }
}
