var Layout = {
    Loading: function (show) { $("#loading").toggle(show); }
};
