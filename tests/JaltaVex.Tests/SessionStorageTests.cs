namespace JaltaVex.Tests;

public class RouteValidationTests
{
    [Fact]
    public void Placeholder() => Assert.True(true);
}
