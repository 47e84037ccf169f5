/*
 * Imports one web shop transaction from its XML into the Due database, with every setting and the
 * progress log taken from the context passed to the constructor. A caller reads the code with
 * GetTransactionCode and checks FindTransactionByCode. A new transaction goes through
 * ImportNewTransaction: find or create the customer, optionally the billing destination, then
 * number and save the header, then build the rows, commit stock and save the total. An existing
 * one goes through UpdateImportedTransaction, which only changes the tracked header, so its
 * changes reach the database through the SaveChanges in ImportAttachments. EnsureBollettarioWeb
 * creates the receipt book whose name every new header carries.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using Due.Data;
using Due.Utils;
using log4net;
using FenreTix.Classes.Utils;
using FenreTix.Classes.Web;

namespace Due.WebBones.Transactions.Core {
  /// <summary>
  /// Turns a web shop transaction (an eCommerceTransaction XML document) into a customer order of
  /// the Due database: customer (found by its web contact code or e-mail, else created), billing
  /// destination, order header in the web receipt book and one row per transaction row, with the
  /// warehouse stock committed when asked. The settings come from the importer that owns it
  /// (the web shop download or the XML files importer).
  /// Document read:
  ///   eCommerceTransaction/code/codeValue, creationDate, state, notes,
  ///   buyer/{contactCode, username, firstName, lastName, companyName, email, phone, vatCode, taxCode},
  ///   billingAddress/{name, address, zipCode, city, province, country},
  ///   rows/row/{productCode, variantCode, description, quantity, unitPrice, vatRate},
  ///   attachments/attachment/{name, uri}.
  /// </summary>
  public class Due_TransactionsImporterCore {
    /// <summary>
    /// Used by Append when there is no work item, and by EnsureBollettarioWeb.
    /// </summary>
    static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

    /// <summary>
    /// Supplies the receipt book name, price list, warehouse, source name, back reference URI
    /// formats, behaviour flags and the sink for work item messages; it is set once and is never
    /// null.
    /// </summary>
    readonly Due_ITransactionImporterCoreContext _context;

    public Due_TransactionsImporterCore(Due_ITransactionImporterCoreContext context) {
      // Rejected here so the null surfaces at construction rather than at the first import.
      if (context == null)
        throw new ArgumentNullException("context", "Cannot create a transactions importer core without a context");
      _context = context;
    }

    #region Public APIs...
    /// <summary>
    /// The transaction code, as plain text without HTML.
    /// </summary>
    public String GetTransactionCode(XmlDocument transactionDom) {
      // The absolute path requires the document element to be eCommerceTransaction; the result
      // becomes both riferimentoDocCliente and SourceID of the header.
      return MITEBEX_UtilsHTML.StripHtml(transactionDom.DocumentElement.SelectSingleNode("/eCommerceTransaction/code/codeValue").SafeCastToString(), false);
    }

    /// <summary>
    /// The order header already imported for the transaction code (its customer document reference), or null.
    /// </summary>
    public tabTestateOrdiniCliente FindTransactionByCode(String transactionCode, Due_EntitiesDM dm) {
      // ImportNewTransaction stores the transaction code in riferimentoDocCliente, so a non-null
      // result means the transaction was already imported; with several matches only the first is
      // returned.
      return dm.tabTestateOrdiniClientes.Where(o => o.riferimentoDocCliente == transactionCode).FirstOrDefault();
    }

    /// <summary>
    /// Creates the web receipt book when a name is set and the database has none with that name.
    /// </summary>
    public void EnsureBollettarioWeb(Due_EntitiesDM dm) {
      String name = _context.BollettarioWebName;
      // A book name without content means no book is managed, and nothing is created.
      if (!name.HasContent())
        return;

      // The exact-name check keeps repeated calls from adding a second book with the same name.
      if (dm.tabBollettaris.Any(b => b.Bollettario == name))
        return;

      if (_log.IsInfoEnabled)
        _log.Info("Creating web receipt book '" + name + "'...");

      dm.tabBollettaris.AddObject(new tabBollettari { Bollettario = name, DataAgg = DateTime.Now });
      // Commits at once, together with anything else already pending in dm.
      dm.SaveChanges();
    }

    /// <summary>
    /// Imports a transaction not yet in the database: customer, billing destination, header,
    /// rows and stock. Returns the saved header.
    /// </summary>
    public tabTestateOrdiniCliente ImportNewTransaction(Due_TransactionsImporterWorkItem workItem, XmlDocument transactionDom, Due_EntitiesDM dm) {
      // The document element is read throughout, so a missing document is rejected before any
      // database work.
      if (transactionDom == null)
        throw new ArgumentNullException("transactionDom", "Cannot import a null transaction");

      XmlNode root = transactionDom.DocumentElement;
      String transactionCode = GetTransactionCode(transactionDom);
      // The code is the key FindTransactionByCode searches on, so a transaction without one could
      // never be recognised as imported.
      if (!transactionCode.HasContent())
        throw new InvalidOperationException("Cannot import a transaction without code");

      // Customer
      tabClienti customer = FindOrCreateCustomer(workItem, root, dm);
      // Taken from the customer record, so for an existing customer it is the stored name, not the
      // one in the XML.
      String buyerName = customer.RagioneSociale1;

      // Billing destination
      tabDestinazioni destination = null;
      // Even with the flag set, destination stays null when the XML has no billing address.
      if (_context.CreateBillingDestinationIfNeeded)
        destination = FindOrCreateBillingDestination(workItem, root, customer, dm);

      // Header
      String bollettario = _context.BollettarioWebName;
      // A missing or unparsable creationDate dates the order today.
      DateTime orderDate = GetDate(root, "creationDate", DateTime.Now);
      // Numbering restarts each calendar year within the book: if the last order of that year is
      // 41, this one gets 42.
      Int64 number = GetNextOrderNumber(bollettario, orderDate, dm);

      // OrderNotesFormat receives {0} buyer name, {1} transaction code and {2} order number; the
      // URI format receives the transaction code as {0}.
      tabTestateOrdiniCliente header = new tabTestateOrdiniCliente {
        IdCliente = customer.IdCLiente,
        NumeroDocumento = number,
        Data = orderDate.Date,
        DataCreaz = DateTime.Now,
        OraCreaz = DateTime.Now,
        dataAgg = DateTime.Now,
        Stato = GetText(root, "state"),
        riferimentoDocCliente = transactionCode,
        Bollettario = bollettario,
        idListino = _context.PricesListId,
        Note = String.Format(_context.OrderNotesFormat, buyerName, transactionCode, number),
        Note2 = GetText(root, "notes"),
        SourceID = transactionCode,
        SourceName = _context.SourceName,
        SourceUri = String.Format(_context.TransactionsBackRefRelativeUriFormat, transactionCode)
      };
      // A warehouse id of zero or less leaves the header without a warehouse.
      if (_context.OrdersWarehouseId > 0)
        header.idMagazzino = _context.OrdersWarehouseId;
      if (destination != null)
        header.idDestinazione = destination.idDestinazione;
      if (_context.PopulateHeaderSubject)
        header.Referente = buyerName;

      dm.tabTestateOrdiniClientes.AddObject(header);
      // Saved first: the rows need the new order id
      dm.SaveChanges();
      // IdOrdine is only available here because the save above has assigned it.
      Append(Due_LogLevels.Info, workItem, "Created order " + bollettario + " n° " + number + " (ID=" + header.IdOrdine + ") for transaction " + transactionCode);

      // Rows
      Double total = 0;
      // The 1-based counter numbers the rows and, after the loop, equals the number of rows
      // imported.
      Int32 rowIndex = 0;
      foreach (XmlNode rowNode in root.SelectNodes("rows/row")) {
        rowIndex++;
        tabDettaglioOrdiniCliente row = CreateRow(workItem, header, rowNode, rowIndex, dm);
        dm.tabDettaglioOrdiniClientes.AddObject(row);
        // The total is the sum of quantity times the final unit price, e.g. 2 × 10 plus 1 × 5.5
        // gives 25.5; a missing quantity or price counts as 0.
        total += row.Quantita.GetValueOrDefault() * row.PrezzoUnitario.GetValueOrDefault();

        // Only rows matched to an article commit stock; CommitStock changes entities in memory,
        // and they are written by the save below.
        if (_context.UpdateWarehouseStock && row.idArticolo.HasValue)
          CommitStock(workItem, row, dm);
      }

      header.TotImporto = total;
      // This second save writes the rows, the stock changes and the total together; if it fails,
      // the header saved earlier remains without rows.
      dm.SaveChanges();
      Append(Due_LogLevels.Info, workItem, rowIndex + " rows imported for transaction " + transactionCode);

      return header;
    }

    /// <summary>
    /// Brings an already imported order up to date with the transaction state; the changes are
    /// saved with the attachments (ImportAttachments).
    /// </summary>
    public void UpdateImportedTransaction(tabTestateOrdiniCliente dbTransaction, XmlDocument transactionDom) {
      // An empty state in the XML leaves the stored state as it is, while the update date changes
      // in every case.
      String state = GetText(transactionDom.DocumentElement, "state");
      if (state.HasContent() && dbTransaction.Stato != state)
        dbTransaction.Stato = state;
      dbTransaction.dataAgg = DateTime.Now;
    }

    /// <summary>
    /// Records the transaction attachments (name and address) in the order's second notes, each
    /// once, and saves the order.
    /// </summary>
    public void ImportAttachments(Due_EntitiesDM dm, tabTestateOrdiniCliente dbTransaction, XmlDocument transactionDom) {
      // Attachments without a URI are skipped; each one becomes a line "name: uri", and a missing
      // name gives a line starting with ": ".
      foreach (XmlNode attachment in transactionDom.DocumentElement.SelectNodes("attachments/attachment")) {
        String uri = GetText(attachment, "uri");
        if (!uri.HasContent())
          continue;

        String line = GetText(attachment, "name") + ": " + uri;
        String notes = dbTransaction.Note2 ?? String.Empty;
        // A line already contained in the notes is not added again, so importing the same
        // attachments twice leaves the notes unchanged.
        if (notes.Contains(line))
          continue;

        dbTransaction.Note2 = notes.HasContent() ? notes + Environment.NewLine + line : line;
      }

      // Saves even when no line was added, which also writes the state set by
      // UpdateImportedTransaction when the header belongs to this dm.
      dm.SaveChanges();
    }
    #endregion

    #region Private helpers...
    tabClienti FindOrCreateCustomer(Due_TransactionsImporterWorkItem workItem, XmlNode root, Due_EntitiesDM dm) {
      // The customer is matched first by contact code within this source, then by e-mail among
      // records flagged as customers.
      String contactCode = GetText(root, "buyer/contactCode");
      String email = GetText(root, "buyer/email");
      String sourceName = _context.SourceName;

      tabClienti customer = null;
      if (contactCode.HasContent())
        customer = dm.tabClientis.Where(c => c.SourceID == contactCode && c.SourceName == sourceName).FirstOrDefault();
      if (customer == null && email.HasContent())
        customer = dm.tabClientis.Where(c => c.Email == email && c.Cliente).FirstOrDefault();

      if (customer != null) {
        Append(Due_LogLevels.Debug, workItem, "Found customer '" + customer.RagioneSociale1 + "' (ID=" + customer.IdCLiente + ")");
        return customer;
      }

      String companyName = GetText(root, "buyer/companyName");
      // Gives "last first"; Trim removes the space when one of the two names is missing.
      String personName = (GetText(root, "buyer/lastName") + " " + GetText(root, "buyer/firstName")).Trim();

      // With a company name the company is the main name, the person goes in the second name and
      // PersonaFisica is false; without one the person name is the main name.
      customer = new tabClienti {
        RagioneSociale1 = companyName.HasContent() ? companyName : personName,
        RagioneSociale2 = companyName.HasContent() ? personName : null,
        PersonaFisica = !companyName.HasContent(),
        Indirizzo = GetText(root, "billingAddress/address"),
        CAP = GetText(root, "billingAddress/zipCode"),
        Paese = GetText(root, "billingAddress/city"),
        Provincia = GetText(root, "billingAddress/province"),
        Stato = GetText(root, "billingAddress/country"),
        Email = email,
        Telefono = GetText(root, "buyer/phone"),
        PartitaIva = GetText(root, "buyer/vatCode"),
        CodiceFiscale = GetText(root, "buyer/taxCode"),
        Cliente = true,
        IdListino = _context.PricesListId,
        DataCreaz = DateTime.Now,
        OraCreaz = DateTime.Now,
        DataAgg = DateTime.Now,
        SourceID = contactCode,
        SourceName = sourceName,
        SourceUri = contactCode.HasContent() ? String.Format(_context.CustomersBackRefRelativeUriFormat, contactCode) : null
      };

      dm.tabClientis.AddObject(customer);
      // Saved immediately so IdCLiente is assigned before the header and the destination refer to
      // it.
      dm.SaveChanges();
      Append(Due_LogLevels.Info, workItem, "Created customer '" + customer.RagioneSociale1 + "' (ID=" + customer.IdCLiente + ")");
      return customer;
    }

    tabDestinazioni FindOrCreateBillingDestination(Due_TransactionsImporterWorkItem workItem, XmlNode root, tabClienti customer, Due_EntitiesDM dm) {
      String address = GetText(root, "billingAddress/address");
      // Without an address no destination is looked up or created, and the header gets none.
      if (!address.HasContent())
        return null;

      String zipCode = GetText(root, "billingAddress/zipCode");
      String city = GetText(root, "billingAddress/city");
      Int32 customerId = customer.IdCLiente;

      // The match uses customer, address, zip code and city exactly; province and country are not
      // compared.
      tabDestinazioni destination = dm.tabDestinazionis.Where(d => d.idCliente == customerId && d.Indirizzo == address && d.CAP == zipCode && d.Citta == city).FirstOrDefault();
      if (destination != null)
        return destination;

      String name = GetText(root, "billingAddress/name");
      destination = new tabDestinazioni {
        idCliente = customerId,
        RagioneSociale = name.HasContent() ? name : customer.RagioneSociale1,
        Indirizzo = address,
        CAP = zipCode,
        Citta = city,
        Provincia = GetText(root, "billingAddress/province"),
        Stato = GetText(root, "billingAddress/country"),
        isFatturazione = true,
        dataAgg = DateTime.Now
      };

      dm.tabDestinazionis.AddObject(destination);
      // Saved now so idDestinazione is available to the header.
      dm.SaveChanges();
      Append(Due_LogLevels.Info, workItem, "Created billing destination '" + address + "' for customer ID=" + customerId);
      return destination;
    }

    tabDettaglioOrdiniCliente CreateRow(Due_TransactionsImporterWorkItem workItem, tabTestateOrdiniCliente header, XmlNode rowNode, Int32 rowIndex, Due_EntitiesDM dm) {
      String variantCode = GetText(rowNode, "variantCode");
      String productCode = GetText(rowNode, "productCode");
      Double quantity = GetDouble(rowNode, "quantity", 1);
      Double rowPrice = GetDouble(rowNode, "unitPrice", 0);

      // The variant code is the barcode, the product code the article code
      Int32? articleId = null;
      if (variantCode.HasContent())
        articleId = dm.tabBarcodes.Where(b => b.BarCode == variantCode).Select(b => (Int32?)b.idArticolo).FirstOrDefault();
      if (!articleId.HasValue && productCode.HasContent())
        articleId = dm.tabArticolis.Where(a => a.CodiceArticolo == productCode).Select(a => (Int32?)a.idArticolo).FirstOrDefault();

      // Loads the full article for unit of measure, VAT code and description; it stays null when
      // neither code matched.
      tabArticoli article = articleId.HasValue ? dm.tabArticolis.Where(a => a.idArticolo == articleId.Value).FirstOrDefault() : null;
      if (article == null)
        Append(Due_LogLevels.Warn, workItem, "Product '" + productCode + "' (variant '" + variantCode + "') not found: row " + rowIndex + " imported as text");

      Double price = rowPrice;
      // Unless the row prices are trusted, the price list overrides the row price: unitPrice 12
      // with a list price of 10 gives 10, while without a list price 12 is kept.
      if (article != null && !_context.TrustProductPricesFromTransactionRows) {
        Int32 pricesListId = _context.PricesListId;
        Int32 id = article.idArticolo;
        Double? listPrice = dm.tabPrezziVenditas.Where(p => p.IdListino == pricesListId && p.IdArticolo == id).Select(p => p.PrezzoVendita).FirstOrDefault();
        if (listPrice.HasValue)
          price = listPrice.Value;
      }

      String description = GetText(rowNode, "description");
      // Both row fields take the 1-based index; Barcode falls back to the product code, and the
      // description to the article description, then to the product code.
      return new tabDettaglioOrdiniCliente {
        idOrdine = header.IdOrdine,
        idRiga = rowIndex,
        Riga = rowIndex,
        idArticolo = articleId,
        Barcode = variantCode.HasContent() ? variantCode : productCode,
        DescrizioneArticolo = description.HasContent() ? description : (article != null ? article.Descrizione : productCode),
        UM = article != null ? article.UM : null,
        Quantita = quantity,
        Prezzo = price,
        PrezzoUnitario = price,
        AliquotaIva = GetDouble(rowNode, "vatRate", 0),
        CodiceIva = article != null ? article.CodiceIva : null,
        DataCreaz = DateTime.Now,
        OraCreaz = DateTime.Now,
        dataAgg = DateTime.Now
      };
    }

    void CommitStock(Due_TransactionsImporterWorkItem workItem, tabDettaglioOrdiniCliente row, Due_EntitiesDM dm) {
      Int32 warehouseId = _context.OrdersWarehouseId;
      Int32 articleId = row.idArticolo.Value;
      // Uses the same warehouse id as the header; when it is 0 the lookup is for warehouse 0.
      tabGiacenze stock = dm.tabGiacenzes.Where(g => g.IdMagazzino == warehouseId && g.IdArticolo == articleId).FirstOrDefault();
      if (stock == null) {
        Append(Due_LogLevels.Warn, workItem, "No stock record for article ID=" + articleId + " in warehouse ID=" + warehouseId);
        return;
      }

      Double quantity = row.Quantita.GetValueOrDefault();
      // Moves the row quantity from available to committed: available 10 and quantity 3 give 7
      // available and 3 more committed.
      stock.Impegnato += quantity;
      stock.Disponibile -= quantity;
      stock.dataAgg = DateTime.Now;
    }

    Int64 GetNextOrderNumber(String bollettario, DateTime orderDate, Due_EntitiesDM dm) {
      // The window runs from 1 January inclusive to the next 1 January exclusive.
      DateTime yearStart = new DateTime(orderDate.Year, 1, 1);
      DateTime nextYearStart = yearStart.AddYears(1);
      Int64? last = dm.tabTestateOrdiniClientes
        .Where(o => o.Bollettario == bollettario && o.Data >= yearStart && o.Data < nextYearStart)
        .Max(o => o.NumeroDocumento);
      // With no order yet in that book and year, last is null and numbering starts at 1.
      return last.GetValueOrDefault() + 1;
    }

    void Append(Due_LogLevels level, Due_TransactionsImporterWorkItem workItem, String message) {
      // With a work item the message goes to the context at its level; without one it is logged at
      // Info whatever the level.
      if (workItem != null)
        _context.AppendStateDescription(level, workItem, message);
      else if (_log.IsInfoEnabled)
        _log.Info(message);
    }

    static String GetText(XmlNode node, String xpath) {
      XmlNode n = node.SelectSingleNode(xpath);
      // A missing node yields null; InnerText includes the text of all descendants.
      return n == null ? null : n.InnerText.Trim();
    }

    static Double GetDouble(XmlNode node, String xpath, Double defaultValue) {
      Double d;
      String s = GetText(node, xpath);
      // The invariant culture reads "12.5" as 12.5; "12,50", an empty value or a null value fall
      // back to the default.
      return Double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : defaultValue;
    }

    static DateTime GetDate(XmlNode node, String xpath, DateTime defaultValue) {
      String s = GetText(node, xpath);
      if (!s.HasContent())
        return defaultValue;
      try {
        // Parses XML Schema dateTime text into local time; text that does not parse yields the
        // default.
        return XmlConvert.ToDateTime(s, XmlDateTimeSerializationMode.Local);
      } catch (FormatException) {
        return defaultValue;
      }
    }
    #endregion
  }
}
