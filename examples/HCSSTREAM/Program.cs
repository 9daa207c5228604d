// Example of part 013: a shell handler written to a stream toolkit and read back by a handler
// subclass that overrides Execute in C#; prints the status codes the native toolkit returns.
using System;

class PrintingShell : HTK_Shell {
  public override TK_Status Execute(BStreamFileToolkit tk) {
    Console.WriteLine("  C# Execute override: " + GetPointCount() + " points");
    return base.Execute(tk);
  }
}

static class Program {
  static void Main() {
    using (BStreamFileToolkit tk = new BStreamFileToolkit())
    using (TK_Shell shell = new TK_Shell())
    using (PrintingShell reader = new PrintingShell()) {
      float[] points = { 0, 0, 0, 1, 0, 0, 0, 1, 0 };
      Console.WriteLine("SetPoints: " + shell.SetPoints(3, points));
      Console.WriteLine("Write:     " + shell.Write(tk));
      Console.WriteLine("Read:      " + reader.Read(tk) + " (" + reader.GetPointCount() + " points)");
      Console.WriteLine("Execute:   " + reader.Execute(tk));
      Console.WriteLine("Read:      " + reader.Read(tk) + " (stream used up)");
    }
  }
}
