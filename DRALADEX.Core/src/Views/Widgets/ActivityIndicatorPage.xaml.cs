/*
 * Code-behind for a progress page whose title label can be set after construction.
 */
using System;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Widgets;

public partial class ActivityIndicatorPage : ContentPage
{
    public ActivityIndicatorPage()
    {
        InitializeComponent();
    }

    public void SetActivityIndicatorTitle(String title)
    {
        tvProgressTitle.Text = title;
    }
}
