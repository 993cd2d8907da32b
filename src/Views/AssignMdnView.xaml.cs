/*
 * Fills one observable collection with fixed sample phone numbers in the constructor and binds the
 * control to itself, so the XAML shows them by property name. The status of each entry is only
 * text; nothing here reserves or assigns a number.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace EvmeRo.Desktop.Views;

public partial class AssignMdnView : UserControl
{
    public ObservableCollection<MdnDemo> DemoMdns { get; } = new();

    public AssignMdnView()
    {
        InitializeComponent();
        DataContext = this;

        // Demo-only data
        DemoMdns.Add(new MdnDemo { MDN = "+1 (213) 555-0101", Market = "Los Angeles, CA", Pool = "Retail - Postpaid pool", Status = "Available",   ReservedFor = "—",              Notes = "Standard LA postpaid range" });
        DemoMdns.Add(new MdnDemo { MDN = "+1 (213) 555-0102", Market = "Los Angeles, CA", Pool = "Retail - Prepaid pool",  Status = "Available",   ReservedFor = "Web activation", Notes = "Prepaid promo block" });
        DemoMdns.Add(new MdnDemo { MDN = "+1 (332) 555-0201", Market = "New York, NY",    Pool = "Retail - Postpaid pool", Status = "Reserved",    ReservedFor = "Account 100045680", Notes = "Held for 24 hours" });
        DemoMdns.Add(new MdnDemo { MDN = "+1 (305) 555-0301", Market = "Miami, FL",       Pool = "Lifeline / ACP pool",    Status = "Available",   ReservedFor = "ACP only",      Notes = "ACP-only rate center" });
        // Status takes the values Available, Reserved and Quarantined. Notes gives the reason for
        // any restriction.
        DemoMdns.Add(new MdnDemo { MDN = "+1 (469) 555-0401", Market = "Dallas, TX",       Pool = "Retail - Prepaid pool",  Status = "Quarantined", ReservedFor = "Fraud review", Notes = "Not assignable" });
    }
}

/// <summary>
/// Every field is a display string initialized to empty rather than null.
/// </summary>
public class MdnDemo
{
    public string MDN { get; set; } = string.Empty;
    public string Market { get; set; } = string.Empty;
    public string Pool { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
    public string ReservedFor { get; set; } = string.Empty;
    public string Notes { get; set; } = string.Empty;
}
