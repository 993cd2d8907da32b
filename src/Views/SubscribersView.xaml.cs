/*
 * Builds a fixed list of subscriber rows that the SubscribersView markup binds to. The constructor
 * loads the XAML, makes the control its own DataContext, and then adds five rows in order. Each
 * row pairs a formatted MDN with its plan, ICCID and account number.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;


namespace EvmeRo.Desktop.Views;


/// <summary>
/// Interaction logic for SubscribersView.xaml
/// </summary>
public partial class SubscribersView : UserControl
{
    /// <summary>
    /// Getter-only with an initializer, so the bound collection is never replaced and each Add in
    /// the constructor raises the change notification the UI listens for.
    /// </summary>
    public ObservableCollection<SubscriberDemo> DemoSubscribers { get; } = new();

    public SubscribersView()
    {
        InitializeComponent();
        DataContext = this;

        DemoSubscribers.Add(new SubscriberDemo
        {
            MDN = "+1 (555) 201-0001",
            Name = "John Doe",
            Status = "Active",
            Plan = "Unlimited 5G - 50GB",
            ICCID = "89012345678901234510",
            Account = "100045678"
        });

        DemoSubscribers.Add(new SubscriberDemo
        {
            MDN = "+1 (555) 201-0002",
            Name = "Jane Smith",
            Status = "Suspended",
            Plan = "Unlimited Talk & Text + 10GB",
            ICCID = "89012345678901234511",
            Account = "100045679"
        });

        DemoSubscribers.Add(new SubscriberDemo
        {
            MDN = "+1 (555) 201-0003",
            Name = "Carlos Rivera",
            Status = "Active",
            Plan = "ACP Basic 5GB",
            ICCID = "89012345678901234512",
            Account = "100045680"
        });

        DemoSubscribers.Add(new SubscriberDemo
        {
            MDN = "+1 (555) 201-0004",
            Name = "Emily Johnson",
            Status = "Deactivated",
            Plan = "Unlimited 5G - 100GB",
            ICCID = "89012345678901234513",
            Account = "100045681"
        });

        DemoSubscribers.Add(new SubscriberDemo
        {
            MDN = "+1 (555) 201-0005",
            Name = "Michael Brown",
            Status = "Active",
            Plan = "Family Plan 4 lines",
            ICCID = "89012345678901234514",
            Account = "100045682"
        });
    }
}

/// <summary>
/// ICCID and Account are strings, so every digit is kept exactly. As a number, a 20-digit ICCID
/// such as 89012345678901234510 would exceed the range of long, whose largest value has only 19
/// digits.
/// </summary>
public class SubscriberDemo
{
    public string MDN { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
    public string Plan { get; set; } = string.Empty;
    public string ICCID { get; set; } = string.Empty;
    public string Account { get; set; } = string.Empty;
}
