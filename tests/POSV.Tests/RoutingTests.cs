/*
 * Checks that the round-robin routing hands out endpoints in turn, returns a lone endpoint as it
 * is, and returns null when given none.
 */
using POSV.LoadBalance;
using Xunit;

namespace POSV.Tests
{
    // OpenApiUtils picks the cloud endpoint of each call through these routings.
    public class RoutingTests
    {
        [Fact]
        public void RoundRobinTakesEachEndpointInTurnAndASingleOneAlways()
        {
            var routing = new RoundRobinRouting<string>();
            var urls = new[] { "a", "b", "c" };
            // Four picks over three endpoints: the fourth comes back to "a", so the turn wraps
            // after the last.
            Assert.Equal(new[] { "a", "b", "c", "a" }, new[] { routing.select(null, urls), routing.select(null, urls), routing.select(null, urls), routing.select(null, urls) });
            Assert.Equal("only", routing.select(null, "only"));
            Assert.Null(routing.select(null, new string[0]));
        }
    }
}
