/*
 * Seeds an invoice list and one set of line items in the constructor and binds the control to
 * itself for XAML access. Every invoice belongs to one account number. The line items carry no
 * invoice number and stay the same whatever invoice is selected. The line amounts do add up to the
 * first invoice: 40.00 + 40.00 + 5.60 + 10.00 − 20.00 = 75.60, matching INV-2025-0001's $75.60.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace EvmeRo.Desktop.Views;

public partial class InvoicesView : UserControl
{
    /// <summary>
    /// Created once and never replaced, so bindings keep working. Adding or removing items updates
    /// any bound list.
    /// </summary>
    public ObservableCollection<InvoiceDemo> DemoInvoices { get; } = new();
    public ObservableCollection<InvoiceLineItemDemo> DemoLineItems { get; } = new();

    public InvoicesView()
    {
        InitializeComponent();
        DataContext = this;

        // Invoices are seeded before line items. Neither seeding step depends on the other.
        SeedInvoices();
        SeedLineItems();
    }

    private void SeedInvoices()
    {
        DemoInvoices.Add(new InvoiceDemo
        {
            InvoiceNumber = "INV-2025-0001",
            AccountNumber = "100045678",
            Period = "2025-03-01 – 2025-03-31",
            Amount = "$75.60",
            Status = "Open",
            DueDate = "2025-04-15"
        });

        DemoInvoices.Add(new InvoiceDemo
        {
            InvoiceNumber = "INV-2025-0000",
            AccountNumber = "100045678",
            Period = "2025-02-01 – 2025-02-28",
            Amount = "$80.10",
            Status = "Paid",
            DueDate = "2025-03-15"
        });

        DemoInvoices.Add(new InvoiceDemo
        {
            InvoiceNumber = "INV-2025-0002",
            AccountNumber = "100045678",
            Period = "2025-01-01 – 2025-01-31",
            Amount = "$65.00",
            Status = "Paid",
            DueDate = "2025-02-15"
        });

        DemoInvoices.Add(new InvoiceDemo
        {
            InvoiceNumber = "INV-2024-0012",
            AccountNumber = "100045678",
            Period = "2024-12-01 – 2024-12-31",
            Amount = "$90.45",
            Status = "Paid",
            DueDate = "2025-01-15"
        });

        // A credit note carries a negative amount, "Applied" as its status and "-" for its due
        // date.
        DemoInvoices.Add(new InvoiceDemo
        {
            InvoiceNumber = "CRN-2025-0003",
            AccountNumber = "100045678",
            Period = "Credit note",
            Amount = "-$10.00",
            Status = "Applied",
            DueDate = "-"
        });
    }

    /// <summary>
    /// Amount is stored already computed, not derived from Quantity × UnitPrice. For example, 2 ×
    /// $20.00 is entered as "$40.00", so changing one field does not update the others.
    /// </summary>
    private void SeedLineItems()
    {
        // Demo-only invoice detail for a selected invoice
        DemoLineItems.Add(new InvoiceLineItemDemo
        {
            Description = "Monthly service fee - Primary line",
            Quantity = "1",
            UnitPrice = "$40.00",
            Amount = "$40.00"
        });

        DemoLineItems.Add(new InvoiceLineItemDemo
        {
            Description = "Monthly service fee - Additional line",
            Quantity = "2",
            UnitPrice = "$20.00",
            Amount = "$40.00"
        });

        DemoLineItems.Add(new InvoiceLineItemDemo
        {
            Description = "Taxes and regulatory fees",
            Quantity = "1",
            UnitPrice = "$5.60",
            Amount = "$5.60"
        });

        DemoLineItems.Add(new InvoiceLineItemDemo
        {
            Description = "Data overage (GB)",
            Quantity = "1",
            UnitPrice = "$10.00",
            Amount = "$10.00"
        });

        // Discounts are written as negative unit prices, so this line lowers the sum described
        // above by $20.00.
        DemoLineItems.Add(new InvoiceLineItemDemo
        {
            Description = "Promotional credit",
            Quantity = "1",
            UnitPrice = "-$20.00",
            Amount = "-$20.00"
        });
    }
}

public class InvoiceDemo
{
    public string InvoiceNumber { get; set; } = string.Empty;
    public string AccountNumber { get; set; } = string.Empty;
    public string Period { get; set; } = string.Empty;
    public string Amount { get; set; } = string.Empty;
    public string Status { get; set; } = string.Empty;
    public string DueDate { get; set; } = string.Empty;
}

/// <summary>
/// Quantity is text like the money fields, so any arithmetic on it first means parsing "1" or "2"
/// into a number.
/// </summary>
public class InvoiceLineItemDemo
{
    public string Description { get; set; } = string.Empty;
    public string Quantity { get; set; } = string.Empty;
    public string UnitPrice { get; set; } = string.Empty;
    public string Amount { get; set; } = string.Empty;
}
