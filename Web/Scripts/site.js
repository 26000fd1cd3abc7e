var Layout = {
    Loading: function (show) { $("#loading").toggle(show); }
};

var Site = {
    GeneratePdf: function (fileName, contentClass, removeClass) {
        html2pdf().set({
            filename: fileName + ".pdf",
            html2canvas: { ignoreElements: function (element) { return $(element).hasClass(removeClass); } }
        }).from($("." + contentClass)[0]).save();
    }
};
