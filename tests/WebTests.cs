/*
 * End-to-end tests against the application that AppFixture runs: most send HTTP requests and check
 * the returned HTML or JSON, and one drives a headless Chromium to exercise the page scripts and
 * the PDF download.
 */
using System.Net;
using System.Text.Json;
using PuppeteerSharp;
using Xunit;

public class WebTests : IClassFixture<AppFixture>
{
    readonly HttpClient http;

    public WebTests(AppFixture app) => http = app.Http;

    /// <summary>
    /// Posts a form-encoded body and parses the JSON object holding all stored pairs that
    /// CreateKeyValuePair returns.
    /// </summary>
    Dictionary<string, string> Post(string form) => JsonSerializer.Deserialize<Dictionary<string, string>>(
        http.PostAsync("/Vm/CreateKeyValuePair", new StringContent(form, null, "application/x-www-form-urlencoded")).Result.Content.ReadAsStringAsync().Result);

    [Fact]
    public void VmFormPostsKeyValuePairsInTheBackground()
    {
        var page = http.GetStringAsync("/Vm/AddKeyValuePair").Result;
        Assert.Contains("action=\"/Vm/CreateKeyValuePair", page);
        // The form must submit by AJAX and call Layout.Loading around the request, which site.js
        // must define.
        Assert.Contains("data-ajax-begin=\"Layout.Loading(true);\" data-ajax-complete=\"Layout.Loading(false);\"", page);
        Assert.Contains("jquery.unobtrusive-ajax.min.js", page);
        Assert.Contains("Loading: function", http.GetStringAsync("/Scripts/site.js").Result);
        Assert.Equal("v1", Post("key=k1&value=v1")["k1"]);
        // A post without a key must leave the count unchanged; comparing with an empty post avoids
        // depending on pairs left by earlier posts.
        Assert.Equal(Post("").Count, Post("value=v2").Count);
    }

    [Fact]
    public void InvoiceDetailsShowsTheInvoice()
    {
        var page = http.GetStringAsync("/Invoice/GetInvoiceDetails/3").Result;
        foreach (var text in new[] { "<title>Invoice Details of &#39;3&#39;</title>", "<li>Billing</li>", "INV-2026-003", "Jan de Vries",
            "class=\"partiallypaid\"", "Partially Paid", "Item Details", "Recurring Charges For", "Data migration", "Unpaid", "€3.00", "€33.00" })
            Assert.Contains(text, page);
        Assert.DoesNotContain("Paid Date", page);
        Assert.Contains("Paid Date", http.GetStringAsync("/Invoice/GetInvoiceDetails/2").Result);
        // An id absent from the JSON file gets 404 from HttpNotFound.
        Assert.Equal(HttpStatusCode.NotFound, http.GetAsync("/Invoice/GetInvoiceDetails/99").Result.StatusCode);
    }

    [Fact]
    public void ItemDetailsOnlyForTheUsersLine()
    {
        var details = http.GetAsync("/Invoice/ItemDetails?userId=8&invoiceItemId=32").Result;
        Assert.Contains("Data migration", details.Content.ReadAsStringAsync().Result);
        // Item 32 lies on an invoice of user 8, so the same item asked for by user 7 must give
        // 404.
        Assert.Equal(HttpStatusCode.NotFound, http.GetAsync("/Invoice/ItemDetails?userId=7&invoiceItemId=32").Result.StatusCode);
    }

    [Fact]
    public void StatsShowsEachRole()
    {
        var page = http.GetStringAsync("/").Result;
        // Six users in all: 1 of 6 shows as 16.7%, 3 of 6 as 50% with no decimal, 2 of 6 as 33.3%.
        Assert.Contains("<strong>Administrator</strong> 1 (16.7%)", page);
        Assert.Contains("<strong>Customer</strong> 3 (50%)", page);
        Assert.Contains("<strong>Reseller</strong> 2 (33.3%)", page);
    }

    [Fact]
    public async Task InvoiceButtonsShowDetailsAndDownloadPdf()
    {
        var downloads = Directory.CreateTempSubdirectory().FullName;
        await using var browser = await Puppeteer.LaunchAsync(new LaunchOptions { ExecutablePath = "/usr/bin/chromium", Args = new[] { "--no-sandbox", "--disable-gpu", "--disable-component-update" } });
        var page = await browser.NewPageAsync();
        // A DevTools command that allows downloads into the temporary folder, where the PDF is
        // later looked for.
        await page.Client.SendAsync("Browser.setDownloadBehavior", new { behavior = "allow", downloadPath = downloads });
        await page.GoToAsync(http.BaseAddress + "Invoice/GetInvoiceDetails/3");
        // Clicks the item-details button in the second table row, then waits until jQuery finds
        // that item's text in the page.
        await page.ClickAsync("tr:nth-child(2) button[name=btnItemDetails]");
        await page.WaitForFunctionAsync("() => $('.item-details').text().includes('Data migration')");
        // button.btn-primary is the class that GeneratePdfButton emits.
        await page.ClickAsync("button.btn-primary");
        var pdf = Path.Combine(downloads, "INV-2026-003.pdf");
        // Waits at most 60 × 500 ms = 30 seconds for the file named after the invoice number.
        for (var i = 0; i < 60 && !File.Exists(pdf); i++) await Task.Delay(500);
        // A PDF file begins with the %PDF header.
        Assert.StartsWith("%PDF", File.ReadAllText(pdf));
    }
}
