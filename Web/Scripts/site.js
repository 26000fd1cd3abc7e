var Layout = {
    Loading: function (show) { $("#loading").toggle(show); }
};

var Invoice = {
    ItemDetails: function (button, userId, invoiceItemId) {
        $.get("/Invoice/ItemDetails", { userId: userId, invoiceItemId: invoiceItemId }, function (html) {
            var line = $(button).closest("tr");
            line.next(".item-details").remove();
            $('<tr class="item-details"><td colspan="7"></td></tr>').insertAfter(line).children().html(html);
        });
    }
};

var Site = {
    GeneratePdf: function (fileName, contentClass, removeClass) {
        html2pdf().set({
            filename: fileName + ".pdf",
            html2canvas: { ignoreElements: function (element) { return $(element).hasClass(removeClass); } }
        }).from($("." + contentClass)[0]).save();
    }
};
