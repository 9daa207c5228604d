/*
 * Tests the managed wrappers around native view, model and operator objects. They check that the
 * current operator and the selection set read back as set, and that ownership moves through
 * swigRelease and owning constructors. They also check that an overriding subclass is reached from
 * native code while its base call does not come back into the override. The last tests write
 * pointer fields and read them back unchanged.
 */
using System;
using Xunit;

public class ModelViewOperatorTests {
  class NamedPan : HOpCameraPan {
    /// <summary>
    /// Counts OnLButtonDown entries, so the test can show the handler ran exactly once.
    /// </summary>
    public int DownCalls;
    public NamedPan(HBaseView view) : base(view) { }
    public override string GetName() { return "NamedPan"; }
    public override int OnLButtonDown(HEventInfo hevent) {
      // A base call routed back through the native virtual entry would land here again.
      if (++DownCalls > 1) return -1;
      return base.OnLButtonDown(hevent);
    }
  }

  [Fact]
  public void ModelViewOperatorAndSelectionSetAndReadBack() {
    using (var model = new HBaseModel())
    using (var view = new HBaseView(model, "?picture", "null", "", IntPtr.Zero))
    using (var selection = new HSelectionSet(view))
    using (var op = new HOpCameraManipulate(view)) {
      model.Init();
      view.Init();
      view.SetSelection(selection);
      view.SetCurrentOperator(op);
      // Compares native pointers, since GetCurrentOperator may return a different wrapper object
      // for the same operator.
      Assert.Equal(HBaseOperator.getCPtr(op).Handle, HBaseOperator.getCPtr(view.GetCurrentOperator()).Handle);
      Assert.Equal("HOpCameraManipulate", view.GetCurrentOperator().GetName());
      view.GetSelection().Select(view.GetSceneKey(), 0, null, false);
      view.GetSelection().Select(view.GetSceneKey(), 0, null, false);
      // Selecting the same key twice leaves one entry.
      Assert.Equal(1, selection.GetSize());
      selection.DeSelect(view.GetSceneKey(), 0, null, false);
      Assert.Equal(0, selection.GetSize());
    }
  }

  [Fact]
  public void ReleaseNeedsOwnershipAndDisposeRunsOnce() {
    using (var model = new HBaseModel())
    using (var view = new HBaseView(model, "?picture", "null", "", IntPtr.Zero)) {
      var pan = new HOpCameraPan(view);
      // A second wrapper on the same native object, built with false so it does not own it.
      var borrowed = new HOpCameraPan(HOpCameraPan.getCPtr(pan).Handle, false);
      // Only the owning wrapper may release; this one throws.
      Assert.Throws<ApplicationException>(() => HOpCameraPan.swigRelease(borrowed));
      IntPtr ptr = HOpCameraPan.swigRelease(pan).Handle;
      // The release hands the pointer over and clears the old wrapper's handle, so that wrapper no
      // longer deletes the object.
      Assert.Equal(IntPtr.Zero, HOpCameraPan.getCPtr(pan).Handle);
      var owner = new HOpCameraPan(ptr, true);
      Assert.Equal("HOpCameraPan", owner.GetName());
      owner.Dispose();
      // A second Dispose does nothing more, because the first one cleared the handle.
      owner.Dispose();
      Assert.Equal(IntPtr.Zero, HOpCameraPan.getCPtr(owner).Handle);
    }
  }

  [Fact]
  public void OperatorSubclassOverrideIsChosenOverTheExplicitBaseCall() {
    using (var model = new HBaseModel())
    using (var view = new HBaseView(model, "?picture", "null", "", IntPtr.Zero))
    using (var pan = new NamedPan(view))
    using (var click = new HEventInfo(view)) {
      view.SetCurrentOperator(pan);
      // Through the view's plain base wrapper the native virtual entry reaches the C# override.
      Assert.Equal("NamedPan", view.GetCurrentOperator().GetName());
      // The override's base call runs the native handler once and does not come back.
      Assert.Equal(1, pan.OnLButtonDown(click));
      Assert.Equal(1, pan.DownCalls);
      // The native handler has started the operator.
      Assert.True(pan.OperatorStarted());
    }
  }

  [Fact]
  public void InputOptionsToolkitReadBackAsSet() {
    using (var tk = new BStreamFileToolkit())
    using (var options = new HInputHandlerOptions()) {
      IntPtr ptr = BStreamFileToolkit.getCPtr(tk).Handle;
      // A non-owning wrapper, so disposing options or reading the field back does not delete tk's
      // object.
      options.m_tk = new HStreamFileToolkit(ptr, false);
      Assert.Equal(ptr, HStreamFileToolkit.getCPtr(options.m_tk).Handle);
    }
  }

  [Fact]
  public void TagCallbackExtraDataAbove4GBReadBackAsSet() {
    // A value above 4 GB needs 64-bit pointers, so the test does nothing in a 32-bit process.
    if (IntPtr.Size < 8) return;
    var extra = new IntPtr(0x7f0012345000);
    using (var record = new HUtilityXMLTagCallback()) {
      record.m_pExtraData = extra;
      // The pointer reads back whole, not cut to 32 bits; it is only stored and never
      // dereferenced.
      Assert.Equal(extra, record.m_pExtraData);
    }
  }
}
