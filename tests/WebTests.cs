using System.Text.Json;
using Xunit;

public class WebTests : IClassFixture<AppFixture>
{
    readonly HttpClient http;

    public WebTests(AppFixture app) => http = app.Http;

    Dictionary<string, string> Post(string form) => JsonSerializer.Deserialize<Dictionary<string, string>>(
        http.PostAsync("/Vm/CreateKeyValuePair", new StringContent(form, null, "application/x-www-form-urlencoded")).Result.Content.ReadAsStringAsync().Result);

    [Fact]
    public void VmFormPostsKeyValuePairsInTheBackground()
    {
        var page = http.GetStringAsync("/Vm/AddKeyValuePair").Result;
        Assert.Contains("action=\"/Vm/CreateKeyValuePair", page);
        Assert.Contains("data-ajax-begin=\"Layout.Loading(true);\" data-ajax-complete=\"Layout.Loading(false);\"", page);
        Assert.Contains("jquery.unobtrusive-ajax.min.js", page);
        Assert.Contains("Loading: function", http.GetStringAsync("/Scripts/site.js").Result);
        Assert.Equal("v1", Post("key=k1&value=v1")["k1"]);
        Assert.Equal(Post("").Count, Post("value=v2").Count);
    }
}
