using Xunit;
namespace Tests { public class Smoke { [Fact] public void MainWindowStarts() { using (Shell shell = new Shell()) { Assert.True(shell.Main.Visible); } } } }
