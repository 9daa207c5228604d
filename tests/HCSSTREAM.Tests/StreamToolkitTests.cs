/*
 * Tests the stream toolkit wrappers: a shell written into a BStreamFileToolkit and read back,
 * ownership handed over through swigRelease, and subclasses whose overrides call the base method.
 * The counting subclasses return TK_Error on a second entry, so a base call that came back into
 * the override shows up as a failure.
 */
using System;
using Xunit;

public class StreamToolkitTests {
  /// <summary>
  /// Three points of x, y and z each.
  /// </summary>
  static readonly float[] Triangle = { 0, 0, 0, 1, 0, 0, 0, 1, 0 };

  class CountingShell : HTK_Shell {
    public int Calls;
    public override TK_Status Execute(BStreamFileToolkit tk) {
      // A base call routed back through the native virtual entry would land here again.
      if (++Calls > 1) return TK_Status.TK_Error;
      return base.Execute(tk);
    }
  }

  class CountingPolyCylinder : TK_PolyCylinder {
    public int Reads, Writes;
    public override TK_Status Read(BStreamFileToolkit tk) {
      if (++Reads > 1) return TK_Status.TK_Error;
      return base.Read(tk);
    }
    public override TK_Status Write(BStreamFileToolkit tk) {
      if (++Writes > 1) return TK_Status.TK_Error;
      return base.Write(tk);
    }
  }

  [Fact]
  public void HandlerWrittenAndReadBackThroughToolkit() {
    using (var tk = new BStreamFileToolkit())
    using (var writer = new TK_Shell())
    using (var reader = new HTK_Shell()) {
      Assert.Equal(TK_Status.TK_Normal, writer.SetPoints(3, Triangle));
      Assert.Equal(TK_Status.TK_Normal, writer.Write(tk));
      Assert.Equal(TK_Status.TK_Normal, reader.Read(tk));
      Assert.Equal(3, reader.GetPointCount());
      // The one shell written has been read, so a second read of the same toolkit returns
      // TK_Pending.
      Assert.Equal(TK_Status.TK_Pending, reader.Read(tk));
    }
  }

  [Fact]
  public void ReleasingAWrapperThatDoesNotOwnItsObjectThrows() {
    using (var owner = new TK_Shell()) {
      var view = new TK_Shell(TK_Shell.getCPtr(owner).Handle, false);
      // Only a wrapper that owns its native object may release it.
      Assert.Throws<ApplicationException>(() => TK_Shell.swigRelease(view));
    }
  }

  [Fact]
  public void ReleasedObjectOutlivesItsWrapperAndIsDeletedOnce() {
    var shell = new TK_Shell();
    shell.SetPoints(3, Triangle);
    // The handle comes back and the old wrapper's handle is cleared, so the native shell lives on
    // without it.
    IntPtr ptr = TK_Shell.swigRelease(shell).Handle;
    Assert.Equal(IntPtr.Zero, TK_Shell.getCPtr(shell).Handle);
    var owner = new TK_Shell(ptr, true);
    // The new owner sees the points set before the release.
    Assert.Equal(3, owner.GetPointCount());
    owner.Dispose();
    owner.Dispose();
    // A second Dispose does nothing more, so the shell is deleted once.
    Assert.Equal(IntPtr.Zero, TK_Shell.getCPtr(owner).Handle);
  }

  [Fact]
  public void BaseCallOfAnOverriddenMethodGoesToTheExplicitEntry() {
    using (var tk = new BStreamFileToolkit())
    using (var shell = new CountingShell()) {
      Assert.Equal(TK_Status.TK_Normal, shell.Execute(tk));
      Assert.Equal(1, shell.Calls);
    }
  }

  [Fact]
  public void BaseReadAndWriteOfAnOverridingPolyCylinderRunOnce() {
    using (var tk = new BStreamFileToolkit())
    using (var writer = new CountingPolyCylinder())
    using (var reader = new CountingPolyCylinder()) {
      Assert.Equal(TK_Status.TK_Normal, writer.Write(tk));
      // The reader reads what the writer put into the same toolkit.
      Assert.Equal(TK_Status.TK_Normal, reader.Read(tk));
      Assert.Equal(1, writer.Writes);
      Assert.Equal(1, reader.Reads);
    }
  }

  [Fact]
  public void MethodWithoutOverrideUsesTheVirtualEntry() {
    using (var tk = new BStreamFileToolkit())
    using (var shell = new CountingShell()) {
      // Read is not overridden: the virtual entry runs the native read, no director slot is connected.
      new TK_Shell().Write(tk);
      Assert.Equal(TK_Status.TK_Normal, shell.Read(tk));
      // The override of Execute is never entered by a read.
      Assert.Equal(0, shell.Calls);
    }
  }
}
