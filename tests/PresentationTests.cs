/*
 * Drives the App as the host would, raising Startup and left clicks on the imgNext and imgBack
 * elements of the shown page. xUnit makes a new class instance per test, so each test gets its own
 * App, starting on the first page. Click returns whatever the root grid holds afterward, so tests
 * can check page types against Order and compare instances by reference.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using SilverlightPresentation;
using Xunit;

public class PresentationTests
{
    private static readonly Type[] Order =
        { typeof(Page), typeof(Page2), typeof(Page3), typeof(Page4), typeof(Page5), typeof(Page6), typeof(Page7) };

    private readonly App app = new App();

    public PresentationTests()
    {
        app.RaiseStartup();
    }

    private UserControl Shown()
    {
        return (UserControl)((Grid)app.RootVisual).Children[0];
    }

    private UserControl Click(string image)
    {
        ((UIElement)Shown().FindName(image)).RaiseMouseLeftButtonDown();
        return Shown();
    }

    [Fact]
    public void StartShowsFirstPage()
    {
        Assert.IsType<Page>(Shown());
    }

    [Fact]
    public void NextShowsEachLaterPageThenStaysOnLast()
    {
        // Order has seven entries, so i runs from 1 to 6 and six clicks reach Page7.
        for (int i = 1; i < Order.Length; i++)
        {
            Assert.IsType(Order[i], Click("imgNext"));
        }
        UserControl last = Shown();
        Assert.Same(last, Click("imgNext"));
    }

    [Fact]
    public void BackShowsEachEarlierPageNewlyBuiltThenStaysOnFirst()
    {
        List<UserControl> forward = new List<UserControl> { Shown() };
        for (int i = 1; i < Order.Length; i++)
        {
            forward.Add(Click("imgNext"));
        }
        // Starts at index 5, because the first back click from Page7 should show Page6.
        for (int i = Order.Length - 2; i >= 0; i--)
        {
            UserControl page = Click("imgBack");
            Assert.IsType(Order[i], page);
            // A different instance shows that the back target was built anew, not the page
            // recorded going forward.
            Assert.NotSame(forward[i], page);
        }
        UserControl first = Shown();
        Assert.Same(first, Click("imgBack"));
    }
}
