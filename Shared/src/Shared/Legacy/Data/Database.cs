/*
 * Stores orders, AR records, invoice payments, favorites and their child rows in one local SQLite
 * file through a single shared connection, reached via the lazily created Instance. Readers query
 * a parent table and then fill each parent's child lists by EntryType and EntryId or by a parent
 * ID, setting a back-reference on every child. Save methods mostly insert a row when its ID is
 * zero or less and update it otherwise, copying the parent's new ID into children before saving
 * them. Save, Delete, Remove and SetSyncedDateTime run under the static locker, and Delete mostly
 * flags rows as deleted while Remove erases them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Shared.ServiceInterfaces;
using Shared.Legacy.Objects;
using Shared.Legacy.Interfaces;

using SQLite;
using Xamarin.Forms;

namespace Shared.Legacy.Data
{
    public class Database
    {
        /// <summary>
        /// Static and public, so every Database object and any outside code that locks on it share
        /// one monitor; C# monitors are re-entrant, so methods here that call each other while
        /// holding it do not block themselves.
        /// </summary>
        public static Object locker = new Object();
        /// <summary>
        /// Opened once in the constructor and used by every query; after Destroy it still
        /// references the closed connection.
        /// </summary>
        private SQLiteConnection connection;
        private static Database instance;
        /// <summary>
        /// The first read calls the constructor, which opens the file and creates tables; the
        /// setter replaces the shared object, and assigning null makes the next read build a new
        /// one.
        /// </summary>
        public static Database Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Shared.Legacy.Data.Database();
                }

                return instance;
            }

            set
            {
                instance = value;
            }
        }

        /// <summary>
        /// Resolved through the Xamarin.Forms DependencyService on each access, so a platform
        /// implementation of IFileSystem has to be registered before any Database is constructed.
        /// </summary>
        private IFileSystem FileSystem
        {
            get
            {
                return (IFileSystem)DependencyService.Get<IFileSystem>();
            }
        }

        public Database()
        {
            // Destroy rebuilds this same path, so both have to stay in step or Destroy deletes a
            // different file.
            String databasePath = FileSystem.Path + "/mobiair.db";

            //connect to your database (creates it if it doesnt exist)
            //  set storeDateTimeAsTicks to true so we dont have to do the convert during serialization
            this.connection = new SQLiteConnection(databasePath, true);
            // SQLite retries for up to one second when the file is locked by another connection
            // before the call fails with a busy error.
            this.connection.BusyTimeout = TimeSpan.FromMilliseconds(1000);
            // Tables have to exist before any query runs, so they are created here, before
            // Instance hands the object out.
            prepareStructure();
            Clean();
        }

        /// <summary>
        /// CreateTable creates each mapped table only when it is absent, so running this on every
        /// start keeps existing rows.
        /// </summary>
        private void prepareStructure()
        {
            connection.CreateTable<Order>();
            connection.CreateTable<Customer>();
            connection.CreateTable<OrderType>();
            connection.CreateTable<OrderPrompt>();
            connection.CreateTable<OrderPromptItem>();
            connection.CreateTable<OrderParameter>();
            connection.CreateTable<OrderTotal>();
            connection.CreateTable<OrderShortcut>();
            connection.CreateTable<OrderAlert>();

            connection.CreateTable<Item>();
            connection.CreateTable<OptionResult>();
            connection.CreateTable<ItemDetail>();

            connection.CreateTable<Favorite>();

            connection.CreateTable<AR>();
            connection.CreateTable<InvoicePayment>();
        }

        public void Info()
        {
        }

        /// <summary>
        /// Closes the connection and deletes the database file; Instance keeps returning this same
        /// object unless a new one is assigned through its setter.
        /// </summary>
        public void Destroy()
        {
            if (connection != null)
            {
                connection.Close();
            }
            String databasePath = FileSystem.Path + "/mobiair.db";

            if (FileSystem.FileExists(databasePath))
            {
                FileSystem.Delete(databasePath);
            }
        }

        public void Clean()
        {

        }

        /// <summary>
        /// Exposes the connection's transaction for callers that batch several writes; it takes no
        /// lock, and pairing it with CommitTransaction is left to the caller.
        /// </summary>
        public void BeginTransaction()
        {
            connection.BeginTransaction();
        }

        public void CommitTransaction()
        {
            connection.Commit();
        }

        /// <summary>
        /// Orders come back newest first by ID, e.g. IDs 3, 7, 5 are returned as 7, 5, 3. Each gets
        /// its customers, types, prompts with prompt items, parameters, totals and shortcuts; items
        /// are not loaded here and come from GetItems.
        /// </summary>
        public List<Order> GetOrders()
        {
            List<Order> Result = null;
            // Order is bracketed because ORDER is an SQL keyword.
            Result = connection.Query<Order>("SELECT * FROM [Order] ORDER BY ID DESC");

            foreach (Order order in Result)
            {
                order.Customers = GetCustomers(order);
                order.OrderTypes = GetOrderTypes(order);
                order.OrderMetaData = GetOrderMetaData(order);
                order.OrderParameters = GetOrderParameters(order);
                order.OrderTotals = GetOrderTotals(order);
                order.OrderShortcuts = GetOrderShortcuts(order);
            }

            return Result;
        }

        /// <summary>
        /// Child tables are shared by orders and AR records, so rows are matched on both EntryType
        /// and EntryId: an order and an AR with the same ID are told apart by TypeOfEntry.
        /// </summary>
        private List<Customer> GetCustomers(IEntryType entryType)
        {
            List<Customer> Result = null;
            lock (locker)
            {
                Result = connection.Query<Customer>("SELECT * FROM Customer WHERE EntryType = ? AND EntryId = ?", entryType.TypeOfEntry, entryType.ID);

                foreach (Customer customer in Result)
                {
                    // The back-reference lets later code reach the parent order or AR from a
                    // customer without another query.
                    customer.Entry = entryType;
                }
            }
            return Result;
        }

        private List<OrderType> GetOrderTypes(IEntryType entryType)
        {
            List<OrderType> Result = null;
            Result = connection.Query<OrderType>("SELECT * FROM OrderType WHERE EntryType = ? AND EntryId = ?", entryType.TypeOfEntry, entryType.ID);

            foreach (OrderType orderType in Result)
            {
                orderType.Entry = entryType;
            }
            return Result;

        }

        /// <summary>
        /// Loads the entry's prompts and, for each, its prompt items, giving a two-level tree with
        /// back-references at both levels.
        /// </summary>
        private List<OrderPrompt> GetOrderMetaData(IEntryType entryType)
        {
            List<OrderPrompt> Result = null;
            Result = connection.Query<OrderPrompt>("SELECT * FROM OrderPrompt WHERE EntryType = ? AND EntryId = ?", entryType.TypeOfEntry, entryType.ID);

            foreach (OrderPrompt orderMetaData in Result)
            {
                orderMetaData.Entry = entryType;
                orderMetaData.Items = GetOrderMetaDataItems(orderMetaData);
            }
            return Result;

        }

        /// <summary>
        /// Prompt items hang off a prompt by OrderPromptId rather than by EntryType and EntryId.
        /// </summary>
        private List<OrderPromptItem> GetOrderMetaDataItems(OrderPrompt orderPrompt)
        {
            List<OrderPromptItem> Result = null;
            Result = connection.Query<OrderPromptItem>("SELECT * FROM OrderPromptItem WHERE OrderPromptId = ?", orderPrompt.ID);

            foreach (OrderPromptItem orderPromptItem in Result)
            {
                orderPromptItem.OrderPrompt = orderPrompt;
            }
            return Result;

        }

        private List<OrderParameter> GetOrderParameters(IEntryType entryType)
        {
            List<OrderParameter> Result = null;
            Result = connection.Query<OrderParameter>("SELECT * FROM OrderParameter WHERE EntryType = ? AND EntryId = ?", entryType.TypeOfEntry, entryType.ID);

            foreach (OrderParameter orderParameter in Result)
            {
                orderParameter.Entry = entryType;
            }
            return Result;

        }

        private List<OrderTotal> GetOrderTotals(IEntryType entryType)
        {
            List<OrderTotal> Result = null;
            Result = connection.Query<OrderTotal>("SELECT * FROM OrderTotal WHERE EntryType = ? AND EntryId = ?", entryType.TypeOfEntry, entryType.ID);

            foreach (OrderTotal orderTotal in Result)
            {
                orderTotal.Entry = entryType;
            }
            return Result;

        }

        private List<OrderShortcut> GetOrderShortcuts(IEntryType entryType)
        {
            List<OrderShortcut> Result = null;
            Result = connection.Query<OrderShortcut>("SELECT * FROM OrderShortcut WHERE EntryType = ? AND EntryId = ?", entryType.TypeOfEntry, entryType.ID);

            foreach (OrderShortcut orderShortcut in Result)
            {
                orderShortcut.Entry = entryType;
            }
            return Result;

        }

        private List<OrderAlert> GetOrderAlerts(IEntryType entryType)
        {
            return null;
        }

        /// <summary>
        /// Public because GetOrders leaves items unloaded; each item gets the order as
        /// back-reference plus its details and option results.
        /// </summary>
        public List<Item> GetItems(Order order)
        {
            List<Item> Result = null;
            Result = connection.Query<Item>("SELECT * FROM Item WHERE OrderId = ?", order.ID);

            foreach (Item item in Result)
            {
                item.Order = order;
                item.ItemDetails = GetItemDetails(item);
                item.OptionResults = GetOptionResults(item);
            }
            return Result;
        }

        private List<ItemDetail> GetItemDetails(Item item)
        {
            List<ItemDetail> Result = null;
            Result = connection.Query<ItemDetail>("SELECT * FROM ItemDetail WHERE ItemId = ?", item.ID);

            foreach (ItemDetail itemDetail in Result)
            {
                itemDetail.Item = item;
            }
            return Result;

        }

        private List<OptionResult> GetOptionResults(Item item)
        {
            List<OptionResult> Result = null;
            Result = connection.Query<OptionResult>("SELECT * FROM OptionResult WHERE ItemId = ?", item.ID);

            foreach (OptionResult optionResult in Result)
            {
                optionResult.Item = item;
            }
            return Result;

        }

        /// <summary>
        /// Same shape as GetOrders, newest first, but an AR gets only customers, types, parameters
        /// and totals; prompts and shortcuts are not read for it.
        /// </summary>
        public List<AR> GetAR()
        {
            List<AR> Result = null;
            Result = connection.Query<AR>("SELECT * FROM [AR] ORDER BY ID DESC");

            foreach (AR ar in Result)
            {
                ar.Customers = GetCustomers(ar);
                ar.OrderTypes = GetOrderTypes(ar);
                ar.OrderParameters = GetOrderParameters(ar);
                ar.OrderTotals = GetOrderTotals(ar);
            }

            return Result;
        }

        /// <summary>
        /// Invoices link to their AR through ArId, which Save(InvoicePayment) copies from the AR
        /// before writing.
        /// </summary>
        public List<InvoicePayment> GetInvoices(AR ar)
        {
            List<InvoicePayment> Result = null;
            Result = connection.Query<InvoicePayment>("SELECT * FROM InvoicePayment WHERE ArId = ?", ar.ID);

            foreach (InvoicePayment invoice in Result)
            {
                invoice.AR = ar;
            }
            return Result;
        }

        public List<Favorite> GetAllFavorites()
        {
            return connection.Query<Favorite>("SELECT * FROM [Favorite]");
        }

        /// <summary>
        /// Matches on both the customer and the item string and returns the first row found, or
        /// null when none matches.
        /// </summary>
        public Favorite FindFavorite(string customer, string item)
        {
            return connection.FindWithQuery<Favorite>("SELECT * FROM [Favorite] WHERE Customer = ? AND Item = ?", customer, item);
        }

        /// <summary>
        /// Writes every mapped column of the object to its row by primary key; nothing is changed
        /// here, so whatever sync time the caller wants kept has to be set on the object already.
        /// The overloads below do the same for the other entities.
        /// </summary>
        public void SetSyncedDateTime(Order order)
        {
            lock (locker)
            {
                connection.Update(order);
            }
        }

        public void SetSyncedDateTime(Item item)
        {
            lock (locker)
            {
                connection.Update(item);
            }
        }

        public void SetSyncedDateTime(AR ar)
        {
            lock (locker)
            {
                connection.Update(ar);
            }
        }

        public void SetSyncedDateTime(InvoicePayment invoice)
        {
            lock (locker)
            {
                connection.Update(invoice);
            }
        }

        public void SetSyncedDateTime(Favorite favorite)
        {
            lock (locker)
            {
                connection.Update(favorite);
            }
        }

        /// <summary>
        /// An order already sent is erased with its children through Remove, which takes the lock
        /// itself; an order not yet sent stays in the table with Deleted set and Modified stamped
        /// to now.
        /// </summary>
        public void Delete(Order order)
        {
            if (order.Sent == true)
            {
                order.Deleted = true;
                Remove(order);
            }
            else
            {
                lock (locker)
                {
                    order.Modified = DateTime.Now;
                    order.Deleted = true;
                    connection.Update(order);
                }
            }
        }

        /// <summary>
        /// Soft delete: the row stays, with Deleted true and Modified set to now; AR, invoice and
        /// favorite below follow the same pattern.
        /// </summary>
        public void Delete(Item item)
        {
            lock (locker)
            {
                item.Modified = DateTime.Now;
                item.Deleted = true;
                connection.Update(item);
            }
        }

        public void Delete(AR ar)
        {
            lock (locker)
            {
                ar.Modified = DateTime.Now;
                ar.Deleted = true;
                connection.Update(ar);
            }
        }

        public void Delete(InvoicePayment invoice)
        {
            lock (locker)
            {
                invoice.Modified = DateTime.Now;
                invoice.Deleted = true;
                connection.Update(invoice);
            }
        }

        public void Delete(Favorite favorite)
        {
            lock (locker)
            {
                favorite.Modified = DateTime.Now;
                favorite.Deleted = true;
                connection.Update(favorite);
            }
        }

        /// <summary>
        /// Runs in one transaction: children go first, then the order row, and any exception rolls
        /// back every delete and is rethrown. Each delete goes by the listed object's primary key,
        /// so only children present in the in-memory lists, as GetOrders fills them, are removed.
        /// </summary>
        public void Remove(Order order)
        {
            lock (locker)
            {
                connection.BeginTransaction();
                try
                {
                    foreach (Customer customer in order.Customers)
                    {
                        Remove(customer);
                    }

                    foreach (OrderType orderType in order.OrderTypes)
                    {
                        Remove(orderType);
                    }

                    foreach (OrderPrompt orderPrompt in order.OrderMetaData)
                    {
                        Remove(orderPrompt);
                    }

                    foreach (OrderParameter orderParameter in order.OrderParameters)
                    {
                        Remove(orderParameter);
                    }

                    foreach (OrderTotal orderTotal in order.OrderTotals)
                    {
                        Remove(orderTotal);
                    }

                    foreach (OrderAlert orderAlert in order.OrderAlerts)
                    {
                        Remove(orderAlert);
                    }

                    foreach (OrderShortcut orderShortcut in order.OrderShortcuts)
                    {
                        Remove(orderShortcut);
                    }

                    // Items go through the public Remove(Item), which takes the same locker again;
                    // the monitor is re-entrant, and each removed item ends with ID -1.
                    foreach (Item item in order.Items)
                    {
                        Remove(item);
                    }

                    connection.Delete(order);

                    connection.Commit();
                }
                catch
                {
                    connection.Rollback();
                    throw;
                }
            }
        }

        private void Remove(Customer customer)
        {
            connection.Delete(customer);
        }

        private void Remove(OrderType type)
        {
            connection.Delete(type);
        }

        /// <summary>
        /// The prompt's items are deleted with it, since they are keyed by OrderPromptId and would
        /// otherwise point at a deleted prompt.
        /// </summary>
        private void Remove(OrderPrompt prompt)
        {
            connection.Delete(prompt);

            foreach (OrderPromptItem item in prompt.Items)
            {
                Remove(item);
            }
        }

        private void Remove(OrderPromptItem item)
        {
            connection.Delete(item);
        }

        private void Remove(OrderParameter parameter)
        {
            connection.Delete(parameter);
        }

        private void Remove(OrderTotal total)
        {
            connection.Delete(total);
        }

        private void Remove(OrderAlert alert)
        {
            connection.Delete(alert);
        }

        private void Remove(OrderShortcut shortcut)
        {
            connection.Delete(shortcut);
        }

        /// <summary>
        /// Option results and details are deleted only when ItemDetails is non-null, then the item
        /// row itself.
        /// </summary>
        public void Remove(Item item)
        {
            lock (locker)
            {
                if (item.ItemDetails != null)
                {
                    foreach (OptionResult option in item.OptionResults)
                    {
                        Remove(option);
                    }

                    foreach (ItemDetail itemDetail in item.ItemDetails)
                    {
                        Remove(itemDetail);
                    }
                }

                connection.Delete(item);

                // ID -1 marks the object as unsaved, so passing it to Save(Item) later inserts a
                // new row instead of updating the deleted one.
                item.ID = -1;
            }
        }

        private void Remove(OptionResult optionResult)
        {
            connection.Delete(optionResult);
        }

        private void Remove(ItemDetail itemDetail)
        {
            connection.Delete(itemDetail);
        }

        /// <summary>
        /// Unlike Remove(Order) there is no transaction here, so each delete commits on its own and
        /// an exception part-way leaves the earlier deletes done. Prompts, shortcuts and invoices
        /// are not touched.
        /// </summary>
        public void Remove(AR ar)
        {
            lock (locker)
            {
                foreach (Customer customer in ar.Customers)
                {
                    Remove(customer);
                }

                foreach (OrderType orderType in ar.OrderTypes)
                {
                    Remove(orderType);
                }

                foreach (OrderParameter orderParameter in ar.OrderParameters)
                {
                    Remove(orderParameter);
                }

                foreach (OrderTotal orderTotal in ar.OrderTotals)
                {
                    Remove(orderTotal);
                }

                foreach (OrderAlert orderAlert in ar.OrderAlerts)
                {
                    Remove(orderAlert);
                }

                connection.Delete(ar);
            }
        }

        public void Remove(InvoicePayment invoice)
        {
            lock (locker)
            {
                connection.Delete(invoice);

                // As with items, -1 makes a later Save insert a fresh row.
                invoice.ID = -1;
            }
        }

        public void Remove(Favorite favorite)
        {
            lock (locker)
            {
                connection.Delete(favorite);

                favorite.ID = -1;
            }
        }

        /// <summary>
        /// With triggerSync false, Modified keeps its old value. A new order, ID zero or less, is
        /// inserted, then its customers, types, parameters, totals and shortcuts are stamped with
        /// the order's TypeOfEntry and ID and saved; an existing order only has its own row
        /// updated.
        /// </summary>
        public void Save(Order order, bool triggerSync = true)
        {

            lock (locker)
            {
                if (triggerSync == true)
                {
                    order.Modified = DateTime.Now;
                }
                if (order.ID <= 0)
                {
                    // The children below read order.ID after this insert, so they carry the ID the
                    // new row received.
                    connection.Insert(order);

                    foreach (Customer customer in order.Customers)
                    {
                        customer.EntryType = order.TypeOfEntry;
                        customer.EntryId = order.ID;
                        Save(customer);
                    }

                    foreach (OrderType orderType in order.OrderTypes)
                    {
                        orderType.EntryType = order.TypeOfEntry;
                        orderType.EntryId = order.ID;
                        Save(orderType);
                    }

                    foreach (OrderParameter orderParameter in order.OrderParameters)
                    {
                        orderParameter.EntryType = order.TypeOfEntry;
                        orderParameter.EntryId = order.ID;
                        Save(orderParameter);
                    }

                    foreach (OrderTotal orderTotal in order.OrderTotals)
                    {
                        orderTotal.EntryType = order.TypeOfEntry;
                        orderTotal.EntryId = order.ID;
                        Save(orderTotal);
                    }

                    foreach (OrderShortcut orderShortcut in order.OrderShortcuts)
                    {
                        orderShortcut.EntryType = order.TypeOfEntry;
                        orderShortcut.EntryId = order.ID;
                        Save(orderShortcut);
                    }
                }
                else
                {
                    connection.Update(order);
                }

                // Outside the new-order branch, so prompts added to an existing order are inserted
                // on a later save; a prompt already stored only updates its own row, per
                // Save(OrderPrompt).
                foreach (OrderPrompt orderPrompt in order.OrderMetaData)
                {
                    orderPrompt.EntryType = order.TypeOfEntry;
                    orderPrompt.EntryId = order.ID;
                    Save(orderPrompt);
                }
            }
        }

        /// <summary>
        /// Insert when the ID is zero or less, otherwise update; the caller sets EntryType and
        /// EntryId first. Most private Save overloads below follow this pattern.
        /// </summary>
        private void Save(Customer customer)
        {
            if (customer.ID <= 0)
            {
                connection.Insert(customer);
            }
            else
            {
                connection.Update(customer);
            }
        }

        private void Save(OrderType orderType)
        {
            if (orderType.ID <= 0)
            {
                connection.Insert(orderType);
            }
            else
            {
                connection.Update(orderType);
            }
        }

        /// <summary>
        /// Prompt items are written only when the prompt itself is new; saving an existing prompt
        /// leaves its items as they are.
        /// </summary>
        private void Save(OrderPrompt orderPrompt)
        {
            if (orderPrompt.ID <= 0)
            {
                connection.Insert(orderPrompt);

                foreach (OrderPromptItem item in orderPrompt.Items)
                {
                    item.OrderPromptId = orderPrompt.ID;
                    Save(item);
                }
            }
            else
            {
                connection.Update(orderPrompt);
            }
        }

        private void Save(OrderPromptItem orderPromptItem)
        {
            if (orderPromptItem.ID <= 0)
            {
                connection.Insert(orderPromptItem);
            }
            else
            {
                connection.Update(orderPromptItem);
            }
        }

        private void Save(OrderParameter orderParameter)
        {
            if (orderParameter.ID <= 0)
            {
                connection.Insert(orderParameter);
            }
            else
            {
                connection.Update(orderParameter);
            }
        }

        private void Save(OrderTotal orderTotal)
        {
            if (orderTotal.ID <= 0)
            {
                connection.Insert(orderTotal);
            }
            else
            {
                connection.Update(orderTotal);
            }
        }

        private void Save(OrderAlert orderAlert)
        {
        }

        private void Save(OrderShortcut orderShortcut)
        {
            if (orderShortcut.ID <= 0)
            {
                connection.Insert(orderShortcut);
            }
            else
            {
                connection.Update(orderShortcut);
            }
        }

        /// <summary>
        /// A parent order that is not stored yet is saved first, outside this method's lock
        /// (Save(Order) takes it itself), so item.OrderId receives a real ID. Modified is always
        /// stamped here, with no triggerSync choice.
        /// </summary>
        public void Save(Item item, bool asTransaction = true)
        {
            if (item.Order.ID <= 0)
            {
                Save(item.Order, true);
            }

            lock (locker)
            {
                // On iOS the write never runs in a transaction, whatever asTransaction says, so a
                // failure there leaves the statements already run in place.
                if (Device.RuntimePlatform == "iOS")
                {
                    asTransaction = false;
                }

                if (asTransaction == true)
                {
                    connection.BeginTransaction();
                }
                try
                {
                    item.OrderId = item.Order.ID;
                    item.Modified = DateTime.Now;

                    if (item.ID <= 0)
                    {
                        connection.Insert(item);
                        // A new item goes to the front of its order's Items list unless the list
                        // already holds it.
                        if (item.Order.Items.Contains(item) == false)
                        {
                            item.Order.Items.Insert(0, item);
                        }
                    }
                    else
                    {
                        connection.Update(item);
                    }

                    // Child lists are walked only when ItemDetails is non-null; each child gets
                    // the item's ID, which is known here because the insert or update above has
                    // already run.
                    if (item.ItemDetails != null)
                    {
                        foreach (ItemDetail itemDetail in item.ItemDetails)
                        {
                            itemDetail.ItemId = item.ID;
                            Save(itemDetail);
                        }

                        foreach (OptionResult optionResult in item.OptionResults)
                        {
                            optionResult.ItemId = item.ID;
                            Save(optionResult);
                        }
                    }

                    // Commit and Rollback are issued only when this call began the transaction, so
                    // with asTransaction false any transaction the caller opened decides the
                    // outcome.
                    if (asTransaction == true)
                    {
                        connection.Commit();
                    }
                }
                catch
                {
                    if (asTransaction == true)
                    {
                        connection.Rollback();
                    }
                    throw;
                }
            }
        }

        /// <summary>
        /// When the option's item has no ID yet, the item is saved instead, and that save writes
        /// the options listed in its OptionResults; otherwise the option is inserted or updated by
        /// its own ID.
        /// </summary>
        private void Save(OptionResult option)
        {
            if (option.Item.ID <= 0)
            {
                Save(option.Item, true);
            }
            else
            {
                if (option.ID <= 0)
                {
                    connection.Insert(option);
                }
                else
                {
                    connection.Update(option);
                }
            }
        }

        /// <summary>
        /// Only new details, ID zero or less, are inserted; a detail that already has an ID is not
        /// written again.
        /// </summary>
        private void Save(ItemDetail itemDetail)
        {
            if (itemDetail.ID <= 0)
            {
                connection.Insert(itemDetail);
            }
        }

        /// <summary>
        /// Mirrors Save(Order) for AR records: triggerSync decides whether Modified is stamped, and
        /// children get the AR's TypeOfEntry and ID only when the AR is first inserted; prompts and
        /// shortcuts are not saved.
        /// </summary>
        public void Save(AR ar, bool triggerSync = true)
        {
            lock (locker)
            {
                if (triggerSync == true)
                {
                    ar.Modified = DateTime.Now;
                }
                if (ar.ID <= 0)
                {
                    connection.Insert(ar);

                    foreach (Customer customer in ar.Customers)
                    {
                        customer.EntryType = ar.TypeOfEntry;
                        customer.EntryId = ar.ID;
                        Save(customer);
                    }

                    foreach (OrderType orderType in ar.OrderTypes)
                    {
                        orderType.EntryType = ar.TypeOfEntry;
                        orderType.EntryId = ar.ID;
                        Save(orderType);
                    }

                    foreach (OrderParameter orderParameter in ar.OrderParameters)
                    {
                        orderParameter.EntryType = ar.TypeOfEntry;
                        orderParameter.EntryId = ar.ID;
                        Save(orderParameter);
                    }

                    foreach (OrderTotal orderTotal in ar.OrderTotals)
                    {
                        orderTotal.EntryType = ar.TypeOfEntry;
                        orderTotal.EntryId = ar.ID;
                        Save(orderTotal);
                    }
                }
                else
                {
                    connection.Update(ar);
                }
            }
        }

        /// <summary>
        /// The whole write is one transaction: a new parent AR is saved first so ArId holds its
        /// real ID, and because Save(AR) opens no transaction of its own, a failure while writing
        /// the invoice rolls that AR insert back too. Modified is always stamped.
        /// </summary>
        public void Save(InvoicePayment invoice)
        {
            lock (locker)
            {
                connection.BeginTransaction();
                try
                {
                    if (invoice.AR.ID <= 0)
                    {
                        Save(invoice.AR, true);
                    }

                    invoice.ArId = invoice.AR.ID;
                    invoice.Modified = DateTime.Now;

                    if (invoice.ID <= 0)
                    {
                        connection.Insert(invoice);
                    }
                    else
                    {
                        connection.Update(invoice);
                    }

                    connection.Commit();
                }
                catch
                {
                    connection.Rollback();
                    throw;
                }
            }
        }

        /// <summary>
        /// Same insert-or-update rule as the other entities, with triggerSync choosing whether
        /// Modified is set to now.
        /// </summary>
        public void Save(Favorite favorite, bool triggerSync = true)
        {
            lock (locker)
            {
                if (triggerSync == true)
                {
                    favorite.Modified = DateTime.Now;
                }
                if (favorite.ID <= 0)
                {
                    connection.Insert(favorite);
                }
                else
                {
                    connection.Update(favorite);
                }
            }
        }
    }
}
