using DerivativeSteps;
using PhoneHost;
using SLDiffLib;
using Xunit;

/// <summary>
/// Drives App through the phone platform's stand-in in stubs/PhoneHost.
/// </summary>
[Collection("Diffprog")]
public class AppTests
{
    [Fact]
    public void StartPageShowsHelp()
    {
        var phone = new Phone();
        Assert.Contains("Instructions=>", phone.Html);
    }

    // Answers up to 5277 characters load MathJax from the CDN, longer ones (the second's is ~6000) by relative path.
    [Theory]
    [InlineData("sin(x)-x", "http://cdn.mathjax.org/mathjax/latest/MathJax.js")]
    [InlineData("sin(x)*cos(x)*tan(x)*sec(x)", "<SCRIPT SRC=\"MathJax.js?")]
    public void TapPushesStepsPage(string expression, string mathJax)
    {
        var phone = new Phone();
        phone.Differentiate(expression, "x");
        var dexpr = new Diffprog();
        dexpr.diffSteps(expression + ",x");
        Assert.IsType<DiffResultPage>(phone.CurrentPage);
        Assert.Contains(mathJax, phone.Html);
        Assert.Contains("\\[" + dexpr.difflatex + "\\]", phone.Html);
    }

    [Fact]
    public void EmptyExpressionPushesNothing()
    {
        var phone = new Phone();
        phone.Differentiate("", "x");
        Assert.Single(phone.Pages);
        Assert.Equal("ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_ID", phone.Interstitial.ShownUnitId);
    }
}
