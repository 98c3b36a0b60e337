using Dorbeza.Helpers.DeepLinkParser;

namespace Dorbeza.Tests.Models;

public class DeepLinkParserTests
{
    [Fact]
    public void SplitsAppLinkIntoRootAndValues()
    {
        var parser = DeepLinkParser.Create(new Uri("zalravex://product/store?id=abc-123&from=newsletter"));

        Assert.Equal("product/store", parser.Root);
        Assert.Equal("abc-123", parser["id"]);
        Assert.Equal("newsletter", parser["from"]);
    }

    [Fact]
    public void WebLinkRootKeepsHostAndDecodesQuery()
    {
        var parser = DeepLinkParser.Create(new Uri("https://store.example/search?q=drum+loops%26more&empty"));

        Assert.Equal("store.example/search", parser.Root);
        Assert.Equal("drum loops&more", parser["q"]);
        Assert.Equal(string.Empty, parser["empty"]);
    }

    [Fact]
    public void LinkWithoutPathOrQueryHasOnlyTheRoot()
    {
        var parser = DeepLinkParser.Create(new Uri("zalravex://museidcallback"));

        Assert.Equal("museidcallback", parser.Root!.TrimEnd('/'));
        Assert.Empty(parser);
    }
}
