/*
 * Fills three observable collections with fixed sample accounts, subscriber lines and invoices
 * when the control is built. The control makes itself its own DataContext, so XAML bindings
 * resolve the three collection properties by name. Every value, money included, is a preformatted
 * string, so nothing here calculates or checks totals. The subscriber and invoice records have no
 * account number field, so nothing links them to an account.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace EvmeRo.Desktop.Views;

public partial class AccountsView : UserControl
{
    /// <summary>
    /// Get-only and created once, so a binding always sees the same instance. Items added later
    /// raise change notifications and show up without rebinding.
    /// </summary>
    public ObservableCollection<AccountDemo> DemoAccounts { get; } = new();
    public ObservableCollection<AccountSubscriberDemo> DemoSubscribers { get; } = new();
    public ObservableCollection<AccountInvoiceDemo> DemoInvoices { get; } = new();

    public AccountsView()
    {
        InitializeComponent();
        // Set before seeding, which is fine because the collections report each Add to bound
        // controls.
        DataContext = this;

        SeedAccounts();
        SeedSubscribers();
        SeedInvoices();
    }

    /// <summary>
    /// Covers the statuses Active, Suspended and Closed, and the account types Residential,
    /// Business and Wholesale. Balances are text, so "$1,250.00" and "$45.60" sort alphabetically,
    /// not by amount.
    /// </summary>
    private void SeedAccounts()
    {
        DemoAccounts.Add(new AccountDemo
        {
            AccountNumber = "100045678",
            AccountName = "John Doe Family Plan",
            AccountType = "Residential",
            Status = "Active",
            PrimaryContact = "John Doe",
            Balance = "$45.60"
        });

        DemoAccounts.Add(new AccountDemo
        {
            AccountNumber = "100045679",
            AccountName = "Jane Smith Wireless",
            AccountType = "Residential",
            Status = "Suspended",
            PrimaryContact = "Jane Smith",
            Balance = "$120.10"
        });

        DemoAccounts.Add(new AccountDemo
        {
            AccountNumber = "200012345",
            AccountName = "ACME Corp. IoT",
            AccountType = "Business",
            Status = "Active",
            PrimaryContact = "IT Operations",
            Balance = "$1,250.00"
        });

        DemoAccounts.Add(new AccountDemo
        {
            AccountNumber = "300078900",
            AccountName = "Wholesale Partner XYZ",
            AccountType = "Wholesale",
            Status = "Active",
            PrimaryContact = "Partner Admin",
            Balance = "$0.00"
        });

        DemoAccounts.Add(new AccountDemo
        {
            AccountNumber = "100045680",
            AccountName = "Carlos Rivera Prepaid",
            AccountType = "Residential",
            Status = "Closed",
            PrimaryContact = "Carlos Rivera",
            Balance = "$0.00"
        });
    }

    /// <summary>
    /// The ICCIDs differ only in the last two digits (10 to 14), which keeps each row unique.
    /// Status takes the values Active, Suspended and Deactivated.
    /// </summary>
    private void SeedSubscribers()
    {
        DemoSubscribers.Add(new AccountSubscriberDemo
        {
            MDN = "+1 (555) 201-0001",
            Name = "John Doe",
            Status = "Active",
            Plan = "Unlimited 5G - 50GB",
            ICCID = "89012345678901234510"
        });

        DemoSubscribers.Add(new AccountSubscriberDemo
        {
            MDN = "+1 (555) 201-0002",
            Name = "Jane Doe",
            Status = "Active",
            Plan = "Family add-on line",
            ICCID = "89012345678901234511"
        });

        DemoSubscribers.Add(new AccountSubscriberDemo
        {
            MDN = "+1 (555) 201-0003",
            Name = "Tablet Line",
            Status = "Suspended",
            Plan = "Data only 10GB",
            ICCID = "89012345678901234512"
        });

        DemoSubscribers.Add(new AccountSubscriberDemo
        {
            MDN = "+1 (555) 201-0004",
            Name = "Spare Device",
            Status = "Deactivated",
            Plan = "Unlimited 5G - 100GB",
            ICCID = "89012345678901234513"
        });

        DemoSubscribers.Add(new AccountSubscriberDemo
        {
            MDN = "+1 (555) 201-0005",
            Name = "Watch Line",
            Status = "Active",
            Plan = "Wearable add-on",
            ICCID = "89012345678901234514"
        });
    }

    /// <summary>
    /// The list keeps the order of the Add calls, so INV-2025-0001 comes before INV-2025-0000
    /// unless the view sorts it. Period uses an en dash between its two dates.
    /// </summary>
    private void SeedInvoices()
    {
        DemoInvoices.Add(new AccountInvoiceDemo
        {
            InvoiceNumber = "INV-2025-0001",
            Period = "2025-03-01 – 2025-03-31",
            Amount = "$75.60",
            Status = "Open",
            DueDate = "2025-04-15"
        });

        DemoInvoices.Add(new AccountInvoiceDemo
        {
            InvoiceNumber = "INV-2025-0000",
            Period = "2025-02-01 – 2025-02-28",
            Amount = "$80.10",
            Status = "Paid",
            DueDate = "2025-03-15"
        });

        DemoInvoices.Add(new AccountInvoiceDemo
        {
            InvoiceNumber = "INV-2025-0002",
            Period = "2025-01-01 – 2025-01-31",
            Amount = "$65.00",
            Status = "Paid",
            DueDate = "2025-02-15"
        });

        DemoInvoices.Add(new AccountInvoiceDemo
        {
            InvoiceNumber = "INV-2024-0012",
            Period = "2024-12-01 – 2024-12-31",
            Amount = "$90.45",
            Status = "Paid",
            DueDate = "2025-01-15"
        });

        // Adjustment rows use a signed amount ("-$10.00") and "-" for the due date instead of a
        // date.
        DemoInvoices.Add(new AccountInvoiceDemo
        {
            InvoiceNumber = "ADJ-2025-0003",
            Period = "One-time adjustment",
            Amount = "-$10.00",
            Status = "Applied",
            DueDate = "-"
        });
    }
}

/// <summary>
/// Plain properties without change notification, so editing a property after it is bound does not
/// refresh the display. Adding or removing whole items does refresh it.
/// </summary>
public class AccountDemo
{
    public string AccountNumber { get; set; } = string.Empty;
    public string AccountName { get; set; } = string.Empty;
    public string AccountType { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
    public string PrimaryContact { get; set; } = string.Empty;
    public string Balance { get; set; } = string.Empty;
}

public class AccountSubscriberDemo
{
    public string MDN { get; set; } = string.Empty;
    public string Name { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
    public string Plan { get; set; } = string.Empty;
    public string ICCID { get; set; } = string.Empty;
}

public class AccountInvoiceDemo
{
    public string InvoiceNumber { get; set; } = string.Empty;
    public string Period { get; set; } = string.Empty;
    public string Amount { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
    public string DueDate { get; set; } = string.Empty;
}
