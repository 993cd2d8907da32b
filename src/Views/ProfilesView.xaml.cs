/*
 * Builds a fixed list of subscriber profile rows that the ProfilesView markup binds to. The
 * constructor loads the XAML, makes the control its own DataContext, and then adds five rows
 * inline. The list is filled once for each control instance and appears in insertion order.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;


namespace EvmeRo.Desktop.Views;


/// <summary>
/// Interaction logic for ProfilesView.xaml
/// </summary>
public partial class ProfilesView : UserControl
{
    /// <summary>
    /// Getter-only with an initializer, so the same collection stays bound for the life of the view
    /// and rows added after InitializeComponent still reach the UI.
    /// </summary>
    public ObservableCollection<ProfileDemo> DemoProfiles { get; } = new();

    public ProfilesView()
    {
        InitializeComponent();
        // Bindings in the markup resolve DemoProfiles against this control because it is its own
        // data source.
        DataContext = this;

        DemoProfiles.Add(new ProfileDemo
        {
            ProfileId = "PRF-001234",
            SubscriberName = "John Doe",
            MDN = "+1 (555) 201-0101",
            Status = "Active",
            Technology = "5G NSA",
            Plan = "Unlimited 5G - 50GB"
        });

        DemoProfiles.Add(new ProfileDemo
        {
            ProfileId = "PRF-001235",
            SubscriberName = "Jane Smith",
            MDN = "+1 (555) 201-0102",
            Status = "Suspended",
            Technology = "4G LTE",
            Plan = "Unlimited Talk & Text + 10GB"
        });

        DemoProfiles.Add(new ProfileDemo
        {
            ProfileId = "PRF-001236",
            SubscriberName = "Carlos Rivera",
            MDN = "+1 (555) 201-0103",
            Status = "Active",
            Technology = "5G SA",
            Plan = "ACP Basic 5GB"
        });

        DemoProfiles.Add(new ProfileDemo
        {
            ProfileId = "PRF-001237",
            SubscriberName = "Emily Johnson",
            MDN = "+1 (555) 201-0104",
            Status = "Blocked",
            Technology = "4G LTE",
            Plan = "Unlimited 5G - 100GB"
        });

        DemoProfiles.Add(new ProfileDemo
        {
            ProfileId = "PRF-001238",
            SubscriberName = "Michael Brown",
            MDN = "+1 (555) 201-0105",
            Status = "Active",
            Technology = "5G NSA",
            Plan = "Family Plan 4 lines"
        });
    }
}

/// <summary>
/// One profile row; every field is display text, so MDN keeps its spaces, parentheses and dash and
/// is not a normalized number.
/// </summary>
public class ProfileDemo
{
    public string ProfileId { get; set; } = string.Empty;
    public string SubscriberName { get; set; } = string.Empty;
    public string MDN { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
    public string Technology { get; set; } = string.Empty;
    public string Plan { get; set; } = string.Empty;
}
