/*
 * Checks that HelloCS prints a newline and Hello World! into the captured output.
 */
using Xunit;

namespace Multitool.Tests
{
    public class HelloCSTests
    {
        [Fact]
        public void WritesHelloWorldToTheWorkingDrawing()
        {
            using (Drawing drawing = new Drawing())
            {
                _Multitool.Commands.HelloCS();

                Assert.Equal("\nHello World!", drawing.Output.ToString());
            }
        }
    }
}
