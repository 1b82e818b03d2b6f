/*
 * Checks with xUnit and Moq that isBusy is true only for INITIALIZING, RUNNING and SIMULATING, and
 * that the ExtractValue delegates ExtractVal and ExtractEvol both give null for an ItemToRead
 * whose event was not read.
 */
using Moq;
using Xunit;

namespace Milavik.Collecteur.Tests
{
    public class ServerToolsTests
    {
        [Theory]
        [InlineData(StateServer.DISCONNECTED, false)]
        [InlineData(StateServer.CONNECTED, false)]
        [InlineData(StateServer.INITIALIZING, true)]
        [InlineData(StateServer.RUNNING, true)]
        [InlineData(StateServer.SIMULATING, true)]
        public void IsBusyWhileInitializingRunningOrSimulating(StateServer state, bool busy)
        {
            var server = new Mock<IServeur>();
            // Only GetState is set up, so each theory case feeds exactly one state into isBusy.
            server.Setup(s => s.GetState()).Returns(state);
            Assert.Equal(busy, ServerTools.isBusy(server.Object));
        }

        [Fact]
        public void ExtractGivesValueOrEvolutionAndNullForUnreadEvent()
        {
            var read = new ServerTools.ItemToRead(null, 1L, new Evolution { value = 42 });
            var unread = new ServerTools.ItemToRead(null, 2L, null);
            ServerTools.ExtractValue extract = ServerTools.ExtractVal;
            Assert.Equal(42, extract(read.Event));
            Assert.Null(extract(unread.Event));
            extract = ServerTools.ExtractEvol;
            // ExtractEvol hands back the Evolution object itself, so the test asserts the same
            // instance rather than its value 42.
            Assert.Same(read.Event, extract(read.Event));
            Assert.Null(extract(unread.Event));
        }
    }
}
