/*
 * Checks the desktop app's XAML against itself and against its compiled assembly. One test checks
 * the startup window and that the main window uses only style keys that App.xaml defines. A theory
 * checks that each listed page binds ItemsSource to exactly the ObservableCollection properties
 * its code-behind class declares. Both read markup through the helpers below, from the xaml folder
 * in the test output directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Xunit;

namespace EvmeRo.Desktop.Tests;

/// <summary>
/// WPF has no runtime here, so these tests read the built EvmeRo.Desktop.dll through a
/// MetadataLoadContext and the XAML copied beside it, and never create a window or a view.
/// </summary>
public class AppTests
{
    /// <summary>
    /// x:Key and x:Class live in this namespace, so their attribute names must be built from it.
    /// </summary>
    private static readonly XNamespace Xaml = "http://schemas.microsoft.com/winfx/2006/xaml";

    private static XDocument LoadXaml(string relativePath) =>
        XDocument.Load(Path.Combine(AppContext.BaseDirectory, "xaml", relativePath));

    private static IEnumerable<string> AttributeValues(XDocument document, XName attributeName) =>
        document.Descendants().Attributes(attributeName).Select(attribute => attribute.Value);

    [Fact]
    public void StartOpensMainWindowAndAppDefinesEveryStyleItUses()
    {
        var app = LoadXaml("App.xaml");
        var mainWindow = LoadXaml("MainWindow.xaml");

        Assert.Equal("MainWindow.xaml", app.Root!.Attribute("StartupUri")?.Value);

        var definedKeys = AttributeValues(app, Xaml + "Key").ToHashSet();
        // Counts only attributes whose whole value is one StaticResource with a word-character
        // key: "{StaticResource NavButton}" yields NavButton, while dotted keys or nested markup
        // are skipped.
        var usedKeys = mainWindow.Descendants().Attributes()
            .Select(attribute => Regex.Match(attribute.Value, @"^\{StaticResource\s+(\w+)\s*\}$"))
            .Where(match => match.Success)
            .Select(match => match.Groups[1].Value)
            .ToHashSet();

        Assert.Contains("NavButton", usedKeys);
        Assert.Contains("NavButtonActive", usedKeys);
        // Passes when every used key is among the defined ones.
        Assert.Subset(definedKeys, usedKeys);
    }

    [Theory]
    [InlineData("SubscribersView")]
    [InlineData("ProfilesView")]
    [InlineData("AssignMdnView")]
    [InlineData("AccountsView")]
    [InlineData("InvoicesView")]
    [InlineData("CreditManagementView")]
    [InlineData("PlansPromotionsView")]
    public void PageBindsAGridToEveryCollectionItsClassDeclares(string view)
    {
        var xaml = LoadXaml(Path.Combine("Views", view + ".xaml"));
        // A value that misses the pattern adds an empty string to the set, so the equality below
        // fails.
        var boundNames = AttributeValues(xaml, "ItemsSource")
            .Select(value => Regex.Match(value, @"^\{Binding\s+(?:Path=)?(\w+)\s*\}$").Groups[1].Value)
            .ToHashSet();

        var appPath = Path.Combine(AppContext.BaseDirectory, "EvmeRo.Desktop.dll");
        var runtimeDlls = Directory.GetFiles(RuntimeEnvironment.GetRuntimeDirectory(), "*.dll");
        using var context = new MetadataLoadContext(new PathAssemblyResolver(runtimeDlls.Append(appPath)));
        // Types from this context are not runtime types, so the generic definition below is
        // matched by full name.
        var type = context.LoadFromAssemblyPath(appPath).GetType(xaml.Root!.Attribute(Xaml + "Class")!.Value, throwOnError: true)!;
        var collectionNames = type
            .GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
            .Where(property => property.PropertyType.IsGenericType
                && property.PropertyType.GetGenericTypeDefinition().FullName == "System.Collections.ObjectModel.ObservableCollection`1")
            .Select(property => property.Name)
            .ToHashSet();

        Assert.NotEmpty(collectionNames);
        // Set equality: missing bindings and extra bound names both fail.
        Assert.Equal(collectionNames, boundNames);
    }
}
