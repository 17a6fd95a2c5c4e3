/*
 * Drives each service through its client proxy, XmlDispatch and ServerStub into a Recorder built
 * with DispatchProxy.Create, which acts as the service implementation. Recorder logs each method
 * name and first argument in call order and answers from Outputs, a table of canned responses
 * keyed by method name. Each test fills Outputs, calls every proxy method once, then checks the
 * order of Calls, the arguments as the recorder received them, and the values the proxy returned.
 * Input indexes in the asserts are positions in that call order, so reordering calls means
 * renumbering them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using NClassify.Library;
using Xunit;
using Zensario.Library.Model;

namespace Zensario.Library.Tests
{
    /// <summary>
    /// Each service end to end: proxy -> XmlDispatch -> ServerStub -> Dispatch -> a recording IXService.
    /// </summary>
    public class ServiceTests
    {
        /// <summary>
        /// Public and unsealed, with the implicit parameterless constructor, as
        /// DispatchProxy.Create needs; DispatchTests also uses it as the implementation behind
        /// Dispatch and ServerStub.
        /// </summary>
        public class Recorder : DispatchProxy
        {
            /// <summary>
            /// Method names in call order; entry n matches entry n of Inputs.
            /// </summary>
            public readonly List<string> Calls = new List<string>();
            public readonly List<object> Inputs = new List<object>();
            /// <summary>
            /// Canned responses keyed by method name. Tests fill it after Connect, which works
            /// because it is read at each call, not when the proxy is created.
            /// </summary>
            public readonly Dictionary<string, object> Outputs = new Dictionary<string, object>();

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                Calls.Add(targetMethod.Name);
                // Only the first argument is kept; a call without arguments, such as Current, logs
                // null.
                Inputs.Add(args.Length > 0 ? args[0] : null);
                object output;
                // TryGetValue leaves output null when the table has no entry, so methods the tests
                // leave out of Outputs, such as Update, Delete or Verify, get null back.
                Outputs.TryGetValue(targetMethod.Name, out output);
                return output;
            }

            /// <summary>
            /// Casts the argument logged at the given call index; a wrong T throws
            /// InvalidCastException and fails the test.
            /// </summary>
            public T Input<T>(int call)
            {
                return (T)Inputs[call];
            }
        }

        /// <summary>
        /// Builds the whole chain for one service: the first factory creates the ServerStub over
        /// the recording implementation, and the second creates the client proxy over the
        /// XmlDispatch. The Recorder comes back through the out parameter so the caller can set
        /// Outputs and inspect Calls and Inputs afterwards.
        /// </summary>
        private static TProxy Connect<TService, TProxy>(Func<TService, IServerStub> server, Func<IDispatchStub, TProxy> proxy, out Recorder recorder)
        {
            TService service = DispatchProxy.Create<TService, Recorder>();
            // DispatchProxy.Create returns a generated object that derives from Recorder, typed as
            // TService. The cast goes through object because C# allows no direct conversion from
            // an unconstrained type parameter to a class.
            recorder = (Recorder)(object)service;
            // The proxy is given only the XmlDispatch that wraps the ServerStub, so every request
            // and response passes through XmlDispatch on its way between the two.
            return proxy(new XmlDispatch(server(service)));
        }

        [Fact]
        public void Invoice()
        {
            Recorder r;
            InvoiceService s = Connect<IInvoiceService, InvoiceService>(i => new InvoiceService.ServerStub(i), d => new InvoiceService(d), out r);
            // Keys must match the interface method names that Recorder logs; Create answers with
            // identity 5 whatever the request holds.
            r.Outputs["Create"] = new InvoiceIdentity { InvoiceId = new InvoiceId(5UL) };
            r.Outputs["Get"] = new InvoiceResponse { Invoice = new Invoice { InvoiceId = new InvoiceId(5UL), AmountOutstanding = 9.5 } };
            Invoices list = new Invoices();
            list.InvoiceList.Add(new Invoice { InvoiceId = new InvoiceId(5UL) });
            list.InvoiceList.Add(new Invoice { InvoiceId = new InvoiceId(6UL) });
            r.Outputs["List"] = new InvoicesResponse { Invoices = list };
            // added serves twice: as the canned LinesAdd response and later as the LinesDelete
            // request.
            InvoiceLineIds added = new InvoiceLineIds { InvoiceId = new InvoiceId(5UL) };
            added.LineIdList.Add(new LineId(11UL));
            added.LineIdList.Add(new LineId(12UL));
            r.Outputs["LinesAdd"] = added;

            // The 5 comes from Outputs, not from the request; the request's client id 3 is checked
            // later on the recorded input at index 0.
            Assert.Equal(5UL, s.Create(new InvoiceRequest { Invoice = new Invoice { ClientId = new ClientId(3UL) } }).InvoiceId.Value);
            s.Update(new InvoiceRequest { Invoice = new Invoice { InvoiceId = new InvoiceId(5UL), Notes = "n" } });
            Assert.Equal(9.5, s.Get(new InvoiceIdentity { InvoiceId = new InvoiceId(5UL) }).Invoice.AmountOutstanding);
            s.Delete(new InvoiceIdentity { InvoiceId = new InvoiceId(7UL) });
            // The listed invoices are kept so their ids can be checked after all calls.
            IList<Invoice> listed = s.List(new InvoicesRequest { Status = "draft" }).Invoices.InvoiceList;
            s.SendByEmail(new InvoiceEmailRequest { InvoiceId = new InvoiceId(5UL), Subject = "Bill" });
            s.SendBySnailMail(new InvoiceIdentity { InvoiceId = new InvoiceId(8UL) });
            // Two line items inside a LineItems container check that repeated nested elements
            // arrive in order; the second is checked by name.
            InvoiceLines lines = new InvoiceLines { InvoiceId = new InvoiceId(5UL), Lines = new LineItems() };
            lines.Lines.LineList.Add(new LineItem { Name = "a" });
            lines.Lines.LineList.Add(new LineItem { Name = "b" });
            IList<LineId> ids = s.LinesAdd(lines).LineIdList;
            // An InvoiceLines with no Lines set checks that a request with an unset container
            // still goes through.
            s.LinesUpdate(new InvoiceLines { InvoiceId = new InvoiceId(9UL) });
            s.LinesDelete(added);

            // Call indexes used below: 0 Create, 1 Update, 2 Get, 3 Delete, 4 List, 5 SendByEmail,
            // 6 SendBySnailMail, 7 LinesAdd, 8 LinesUpdate, 9 LinesDelete.
            Assert.Equal(new[] { "Create", "Update", "Get", "Delete", "List", "SendByEmail", "SendBySnailMail", "LinesAdd", "LinesUpdate", "LinesDelete" }, r.Calls);
            Assert.Equal(3UL, r.Input<InvoiceRequest>(0).Invoice.ClientId.Value);
            Assert.Equal("n", r.Input<InvoiceRequest>(1).Invoice.Notes);
            Assert.Equal(7UL, r.Input<InvoiceIdentity>(3).InvoiceId.Value);
            Assert.Equal("draft", r.Input<InvoicesRequest>(4).Status);
            // Both invoices from the canned List came back in order, 5 then 6.
            Assert.Equal(new ulong[] { 5, 6 }, new[] { listed[0].InvoiceId.Value, listed[1].InvoiceId.Value });
            Assert.Equal("Bill", r.Input<InvoiceEmailRequest>(5).Subject);
            Assert.Equal(8UL, r.Input<InvoiceIdentity>(6).InvoiceId.Value);
            Assert.Equal("b", r.Input<InvoiceLines>(7).Lines.LineList[1].Name);
            // The expected ids are new LineId objects, so this passes only if LineId compares
            // equal by value.
            Assert.Equal(new[] { new LineId(11UL), new LineId(12UL) }, ids);
            Assert.Equal(9UL, r.Input<InvoiceLines>(8).InvoiceId.Value);
            // Both line ids, 11 and 12, reached LinesDelete.
            Assert.Equal(2, r.Input<InvoiceLineIds>(9).LineIdList.Count);
        }

        [Fact]
        public void Estimate()
        {
            Recorder r;
            // Same pattern as Invoice; SendByEmail is the only call beyond create, update, get,
            // delete and list.
            EstimateService s = Connect<IEstimateService, EstimateService>(i => new EstimateService.ServerStub(i), d => new EstimateService(d), out r);
            r.Outputs["Create"] = new EstimateIdentity { EstimateId = new EstimateId(4UL) };
            r.Outputs["Get"] = new EstimateResponse { Estimate = new Estimate { EstimateId = new EstimateId(4UL), PoNumber = "P1" } };
            Estimates list = new Estimates();
            list.EstimateList.Add(new Estimate { EstimateId = new EstimateId(1UL) });
            list.EstimateList.Add(new Estimate { EstimateId = new EstimateId(2UL) });
            r.Outputs["List"] = new EstimatesResponse { Estimates = list };

            // Only Terms is set on the request; the returned id 4 comes from Outputs.
            Assert.Equal(4UL, s.Create(new EstimateRequest { Estimate = new Estimate { Terms = "30 days" } }).EstimateId.Value);
            s.Update(new EstimateRequest { Estimate = new Estimate { EstimateId = new EstimateId(4UL) } });
            Assert.Equal("P1", s.Get(new EstimateIdentity { EstimateId = new EstimateId(4UL) }).Estimate.PoNumber);
            s.Delete(new EstimateIdentity { EstimateId = new EstimateId(6UL) });
            // An empty request still yields the two canned estimates; index 1 is the second, with
            // id 2.
            Assert.Equal(2UL, s.List(new EstimatesRequest()).Estimates.EstimateList[1].EstimateId.Value);
            s.SendByEmail(new EstimateEmailRequest { EstimateId = new EstimateId(4UL), Message = "Hello" });

            // Index 5 is SendByEmail, whose Message is checked last.
            Assert.Equal(new[] { "Create", "Update", "Get", "Delete", "List", "SendByEmail" }, r.Calls);
            Assert.Equal("30 days", r.Input<EstimateRequest>(0).Estimate.Terms);
            Assert.Equal(4UL, r.Input<EstimateRequest>(1).Estimate.EstimateId.Value);
            Assert.Equal(6UL, r.Input<EstimateIdentity>(3).EstimateId.Value);
            Assert.Equal("Hello", r.Input<EstimateEmailRequest>(5).Message);
        }

        [Fact]
        public void Client()
        {
            Recorder r;
            ClientService s = Connect<IClientService, ClientService>(i => new ClientService.ServerStub(i), d => new ClientService(d), out r);
            r.Outputs["Create"] = new ClientIdentity { ClientId = new ClientId(12UL) };
            r.Outputs["Get"] = new ClientResponse { Client = new Client { ClientId = new ClientId(12UL), Email = "a@b.c" } };
            Clients list = new Clients();
            list.ClientList.Add(new Client { FirstName = "Ann" });
            list.ClientList.Add(new Client { FirstName = "Bob" });
            r.Outputs["List"] = new ClientsResponse { Clients = list };

            // Organization Acme travels in; id 12 comes from Outputs.
            Assert.Equal(12UL, s.Create(new ClientRequest { Client = new Client { Organization = "Acme" } }).ClientId.Value);
            s.Update(new ClientRequest { Client = new Client { ClientId = new ClientId(12UL), Fax = "1" } });
            Assert.Equal("a@b.c", s.Get(new ClientIdentity { ClientId = new ClientId(12UL) }).Client.Email);
            // Delete carries 13, distinct from the 12 used by Update and Get, so the check at
            // index 3 shows its own argument arrived.
            s.Delete(new ClientIdentity { ClientId = new ClientId(13UL) });
            Assert.Equal("Bob", s.List(new ClientsRequest()).Clients.ClientList[1].FirstName);

            Assert.Equal(new[] { "Create", "Update", "Get", "Delete", "List" }, r.Calls);
            Assert.Equal("Acme", r.Input<ClientRequest>(0).Client.Organization);
            Assert.Equal("1", r.Input<ClientRequest>(1).Client.Fax);
            Assert.Equal(13UL, r.Input<ClientIdentity>(3).ClientId.Value);
        }

        [Fact]
        public void Expense()
        {
            Recorder r;
            ExpenseService s = Connect<IExpenseService, ExpenseService>(i => new ExpenseService.ServerStub(i), d => new ExpenseService(d), out r);
            r.Outputs["Create"] = new ExpenseIdentity { ExpenseId = new ExpenseId(21UL) };
            r.Outputs["Get"] = new ExpenseResponse { Expense = new Expense { ExpenseId = new ExpenseId(21UL), Vendor = "Shop" } };
            Expenses list = new Expenses();
            list.ExpenseList.Add(new Expense { Amount = 1 });
            list.ExpenseList.Add(new Expense { Amount = 2 });
            r.Outputs["List"] = new ExpensesResponse { Expenses = list };

            Assert.Equal(21UL, s.Create(new ExpenseRequest { Expense = new Expense { Amount = 15.25 } }).ExpenseId.Value);
            // Update sets only Notes and no ExpenseId, so a request without an id must still get
            // through.
            s.Update(new ExpenseRequest { Expense = new Expense { Notes = "fix" } });
            Assert.Equal("Shop", s.Get(new ExpenseIdentity { ExpenseId = new ExpenseId(21UL) }).Expense.Vendor);
            s.Delete(new ExpenseIdentity { ExpenseId = new ExpenseId(22UL) });
            // DateFrom is a date without a time; the recorded input must hold the same DateTime,
            // and the second canned expense must keep amount 2.
            Assert.Equal(2, s.List(new ExpensesRequest { DateFrom = new DateTime(2026, 1, 2) }).Expenses.ExpenseList[1].Amount);

            Assert.Equal(new[] { "Create", "Update", "Get", "Delete", "List" }, r.Calls);
            // 15.25 must come back exactly as a double.
            Assert.Equal(15.25, r.Input<ExpenseRequest>(0).Expense.Amount);
            Assert.Equal("fix", r.Input<ExpenseRequest>(1).Expense.Notes);
            Assert.Equal(22UL, r.Input<ExpenseIdentity>(3).ExpenseId.Value);
            Assert.Equal(new DateTime(2026, 1, 2), r.Input<ExpensesRequest>(4).DateFrom);
        }

        [Fact]
        public void Item()
        {
            Recorder r;
            ItemService s = Connect<IItemService, ItemService>(i => new ItemService.ServerStub(i), d => new ItemService(d), out r);
            r.Outputs["Create"] = new ItemIdentity { ItemId = new ItemId(31UL) };
            r.Outputs["Get"] = new ItemResponse { Item = new Item { ItemId = new ItemId(31UL), Inventory = 4 } };
            Items list = new Items();
            list.ItemList.Add(new Item { Name = "x" });
            list.ItemList.Add(new Item { Name = "y" });
            r.Outputs["List"] = new ItemsResponse { Items = list };

            Assert.Equal(31UL, s.Create(new ItemRequest { Item = new Item { Name = "Widget" } }).ItemId.Value);
            // UnitCost 3 is checked on the recorded input at index 1.
            s.Update(new ItemRequest { Item = new Item { UnitCost = 3 } });
            Assert.Equal(4, s.Get(new ItemIdentity { ItemId = new ItemId(31UL) }).Item.Inventory);
            s.Delete(new ItemIdentity { ItemId = new ItemId(32UL) });
            // Folder wraps the text active in a FolderType; the recorded input at index 4 is
            // compared through its Value.
            Assert.Equal("y", s.List(new ItemsRequest { Folder = new FolderType("active") }).Items.ItemList[1].Name);

            Assert.Equal(new[] { "Create", "Update", "Get", "Delete", "List" }, r.Calls);
            Assert.Equal("Widget", r.Input<ItemRequest>(0).Item.Name);
            Assert.Equal(3, r.Input<ItemRequest>(1).Item.UnitCost);
            Assert.Equal(32UL, r.Input<ItemIdentity>(3).ItemId.Value);
            Assert.Equal("active", r.Input<ItemsRequest>(4).Folder.Value);
        }

        [Fact]
        public void Payment()
        {
            Recorder r;
            PaymentService s = Connect<IPaymentService, PaymentService>(i => new PaymentService.ServerStub(i), d => new PaymentService(d), out r);
            r.Outputs["Create"] = new PaymentIdentity { PaymentId = new PaymentId(41UL) };
            r.Outputs["Get"] = new PaymentResponse { Payment = new Payment { PaymentId = new PaymentId(41UL), ClientId = new ClientId(2UL) } };
            Payments list = new Payments();
            list.PaymentList.Add(new Payment { Amount = 10 });
            list.PaymentList.Add(new Payment { Amount = 20 });
            r.Outputs["List"] = new PaymentsResponse { Payments = list };

            Assert.Equal(41UL, s.Create(new PaymentRequest { Payment = new Payment { ClientId = new ClientId(2UL), Amount = 5 } }).PaymentId.Value);
            // Update takes a PaymentUpdateRequest holding a PaymentUpdate, unlike Create, which
            // takes a PaymentRequest holding a Payment; the recorded input is cast accordingly.
            s.Update(new PaymentUpdateRequest { Payment = new PaymentUpdate { PaymentId = new PaymentId(41UL), Type = "Check" } });
            Assert.Equal(2UL, s.Get(new PaymentIdentity { PaymentId = new PaymentId(41UL) }).Payment.ClientId.Value);
            s.Delete(new PaymentIdentity { PaymentId = new PaymentId(42UL) });
            // List filters by invoice 3, checked on the recorded input at index 4.
            Assert.Equal(20, s.List(new PaymentsRequest { InvoiceId = new InvoiceId(3UL) }).Payments.PaymentList[1].Amount);

            Assert.Equal(new[] { "Create", "Update", "Get", "Delete", "List" }, r.Calls);
            Assert.Equal(5, r.Input<PaymentRequest>(0).Payment.Amount);
            Assert.Equal("Check", r.Input<PaymentUpdateRequest>(1).Payment.Type);
            Assert.Equal(42UL, r.Input<PaymentIdentity>(3).PaymentId.Value);
            Assert.Equal(3UL, r.Input<PaymentsRequest>(4).InvoiceId.Value);
        }

        [Fact]
        public void Project()
        {
            Recorder r;
            ProjectService s = Connect<IProjectService, ProjectService>(i => new ProjectService.ServerStub(i), d => new ProjectService(d), out r);
            r.Outputs["Create"] = new ProjectIdentity { ProjectId = new ProjectId(51UL) };
            // The stored project carries nested Tasks and Staff lists, so Get checks repeated
            // elements inside a response; task 2 has no rate, and the staff entries hold only ids.
            Project stored = new Project { ProjectId = new ProjectId(51UL), Tasks = new ProjectTasks(), Staff = new ProjectStaffList() };
            stored.Tasks.TaskList.Add(new ProjectTask { TaskId = new TaskId(1UL), Rate = 50 });
            stored.Tasks.TaskList.Add(new ProjectTask { TaskId = new TaskId(2UL) });
            stored.Staff.StaffList.Add(new ProjectStaff { StaffId = new StaffId(7UL) });
            stored.Staff.StaffList.Add(new ProjectStaff { StaffId = new StaffId(8UL) });
            r.Outputs["Get"] = new ProjectResponse { Project = stored };
            Projects list = new Projects();
            list.ProjectList.Add(new Project { Name = "p" });
            list.ProjectList.Add(new Project { Name = "q" });
            r.Outputs["List"] = new ProjectsResponse { Projects = list };

            Assert.Equal(51UL, s.Create(new ProjectRequest { Project = new Project { Name = "Site" } }).ProjectId.Value);
            // Update sets only Rate 60, checked at index 1.
            s.Update(new ProjectRequest { Project = new Project { Rate = 60 } });
            Project got = s.Get(new ProjectIdentity { ProjectId = new ProjectId(51UL) }).Project;
            s.Delete(new ProjectIdentity { ProjectId = new ProjectId(52UL) });
            Assert.Equal("q", s.List(new ProjectsRequest()).Projects.ProjectList[1].Name);

            Assert.Equal(new[] { "Create", "Update", "Get", "Delete", "List" }, r.Calls);
            Assert.Equal("Site", r.Input<ProjectRequest>(0).Project.Name);
            Assert.Equal(60, r.Input<ProjectRequest>(1).Project.Rate);
            Assert.Equal(52UL, r.Input<ProjectIdentity>(3).ProjectId.Value);
            // These nested values are checked on the object Get returned, not on a recorder input.
            Assert.Equal(50, got.Tasks.TaskList[0].Rate);
            Assert.Equal(2UL, got.Tasks.TaskList[1].TaskId.Value);
            Assert.Equal(8UL, got.Staff.StaffList[1].StaffId.Value);
        }

        [Fact]
        public void Staff()
        {
            Recorder r;
            StaffService s = Connect<IStaffService, StaffService>(i => new StaffService.ServerStub(i), d => new StaffService(d), out r);
            // Staff is exercised only through Current, Get and List.
            r.Outputs["Current"] = new StaffMemberResponse { StaffMember = new StaffMember { Username = "me" } };
            r.Outputs["Get"] = new StaffMemberResponse { StaffMember = new StaffMember { StaffId = new StaffId(3UL), Rate = 70 } };
            StaffMembers list = new StaffMembers();
            list.StaffMemberList.Add(new StaffMember { FirstName = "A" });
            list.StaffMemberList.Add(new StaffMember { FirstName = "B" });
            r.Outputs["List"] = new StaffMembersResponse { StaffMembers = list };

            Assert.Equal("me", s.Current().StaffMember.Username);
            Assert.Equal(70, s.Get(new StaffMemberIdentity { StaffId = new StaffId(3UL) }).StaffMember.Rate);
            Assert.Equal("B", s.List(new StaffMembersRequest()).StaffMembers.StaffMemberList[1].FirstName);

            Assert.Equal(new[] { "Current", "Get", "List" }, r.Calls);
            // Current takes no argument and logs null at index 0, so only Get's input at index 1
            // is checked.
            Assert.Equal(3UL, r.Input<StaffMemberIdentity>(1).StaffId.Value);
        }

        [Fact]
        public void System()
        {
            Recorder r;
            SystemService s = Connect<ISystemService, SystemService>(i => new SystemService.ServerStub(i), d => new SystemService(d), out r);
            // An empty SystemResponse is the only output; the check is that the proxy returns an
            // object rather than null.
            r.Outputs["Current"] = new SystemResponse();

            Assert.NotNull(s.Current());
            Assert.Equal(new[] { "Current" }, r.Calls);
        }

        [Fact]
        public void Gateway()
        {
            Recorder r;
            GatewayService s = Connect<IGatewayService, GatewayService>(i => new GatewayService.ServerStub(i), d => new GatewayService(d), out r);
            Gateways list = new Gateways();
            // Both gateways are autobill capable; the second is checked by name and flag once it
            // has come back.
            list.GatewayList.Add(new Gateway { Name = "Stripe", AutobillCapable = true });
            list.GatewayList.Add(new Gateway { Name = "Bank", AutobillCapable = true });
            r.Outputs["List"] = new GatewaysResponse { Gateways = list };

            // AutobillCapable on the request is a boolean filter, checked on the recorded input at
            // index 0.
            IList<Gateway> got = s.List(new GatewaysRequest { AutobillCapable = true }).Gateways.GatewayList;

            Assert.Equal(new[] { "List" }, r.Calls);
            Assert.True(r.Input<GatewaysRequest>(0).AutobillCapable);
            Assert.Equal("Bank", got[1].Name);
            Assert.True(got[1].AutobillCapable);
        }

        [Fact]
        public void Language()
        {
            Recorder r;
            LanguageService s = Connect<ILanguageService, LanguageService>(i => new LanguageService.ServerStub(i), d => new LanguageService(d), out r);
            Languages list = new Languages();
            list.LanguageList.Add(new Language { Code = "en", Name = "English" });
            list.LanguageList.Add(new Language { Code = "de", Name = "German" });
            r.Outputs["List"] = new LanguagesResponse { Languages = list };

            // List is the only call here; the second language's code and name must both come back.
            IList<Language> got = s.List(new LanguagesRequest()).Languages.LanguageList;

            Assert.Equal(new[] { "List" }, r.Calls);
            Assert.Equal("de", got[1].Code);
            Assert.Equal("German", got[1].Name);
        }

        [Fact]
        public void Callback()
        {
            Recorder r;
            CallbackService s = Connect<ICallbackService, CallbackService>(i => new CallbackService.ServerStub(i), d => new CallbackService(d), out r);
            // Only Create and List have canned responses; Verify, ResendToken and Delete get null
            // from the Recorder.
            r.Outputs["Create"] = new CallbackIdentity();
            r.Outputs["List"] = new CallbacksResponse();

            Assert.NotNull(s.Create(new CallbackRequest()));
            s.Verify(new CallbackVerifyRequest());
            s.ResendToken(new CallbackIdentity());
            Assert.NotNull(s.List(new CallbacksRequest()));
            s.Delete(new CallbackIdentity());

            Assert.Equal(new[] { "Create", "Verify", "ResendToken", "List", "Delete" }, r.Calls);
            // IsType demands the exact runtime type, so these confirm that Verify received a
            // CallbackVerifyRequest and Delete a CallbackIdentity.
            Assert.IsType<CallbackVerifyRequest>(r.Inputs[1]);
            Assert.IsType<CallbackIdentity>(r.Inputs[4]);
        }

        [Fact]
        public void Category()
        {
            Recorder r;
            CategoryService s = Connect<ICategoryService, CategoryService>(i => new CategoryService.ServerStub(i), d => new CategoryService(d), out r);
            // Category, Task, Tax and TimeEntry share one shape: Create returns a canned id, Get
            // and List return empty responses, and Update and Delete get null from the Recorder.
            r.Outputs["Create"] = new CategoryIdentity { CategoryId = new CategoryId(61UL) };
            r.Outputs["Get"] = new CategoryResponse();
            r.Outputs["List"] = new CategoriesResponse();

            Assert.Equal(61UL, s.Create(new CategoryRequest()).CategoryId.Value);
            s.Update(new CategoryRequest());
            Assert.NotNull(s.Get(new CategoryIdentity { CategoryId = new CategoryId(62UL) }));
            s.Delete(new CategoryIdentity { CategoryId = new CategoryId(63UL) });
            Assert.NotNull(s.List(new CategoriesRequest()));

            Assert.Equal(new[] { "Create", "Update", "Get", "Delete", "List" }, r.Calls);
            // Get and Delete both take an identity; giving them ids 62 and 63 shows that each
            // call, at indexes 2 and 3, got its own argument.
            Assert.Equal(62UL, r.Input<CategoryIdentity>(2).CategoryId.Value);
            Assert.Equal(63UL, r.Input<CategoryIdentity>(3).CategoryId.Value);
        }

        [Fact]
        public void Task()
        {
            Recorder r;
            TaskService s = Connect<ITaskService, TaskService>(i => new TaskService.ServerStub(i), d => new TaskService(d), out r);
            r.Outputs["Create"] = new TaskIdentity { TaskId = new TaskId(71UL) };
            r.Outputs["Get"] = new TaskResponse();
            r.Outputs["List"] = new TasksResponse();

            // The id 71 comes from Outputs; the empty TaskRequest carries nothing to check.
            Assert.Equal(71UL, s.Create(new TaskRequest()).TaskId.Value);
            s.Update(new TaskRequest());
            Assert.NotNull(s.Get(new TaskIdentity { TaskId = new TaskId(72UL) }));
            s.Delete(new TaskIdentity { TaskId = new TaskId(73UL) });
            Assert.NotNull(s.List(new TasksRequest()));

            Assert.Equal(new[] { "Create", "Update", "Get", "Delete", "List" }, r.Calls);
            // Ids 72 and 73 tell Get and Delete apart at indexes 2 and 3.
            Assert.Equal(72UL, r.Input<TaskIdentity>(2).TaskId.Value);
            Assert.Equal(73UL, r.Input<TaskIdentity>(3).TaskId.Value);
        }

        [Fact]
        public void Tax()
        {
            Recorder r;
            TaxService s = Connect<ITaxService, TaxService>(i => new TaxService.ServerStub(i), d => new TaxService(d), out r);
            r.Outputs["Create"] = new TaxIdentity { TaxId = new TaxId(81UL) };
            r.Outputs["Get"] = new TaxResponse();
            r.Outputs["List"] = new TaxesResponse();

            // The id 81 comes from Outputs, not from the empty request.
            Assert.Equal(81UL, s.Create(new TaxRequest()).TaxId.Value);
            s.Update(new TaxRequest());
            Assert.NotNull(s.Get(new TaxIdentity { TaxId = new TaxId(82UL) }));
            s.Delete(new TaxIdentity { TaxId = new TaxId(83UL) });
            Assert.NotNull(s.List(new TaxesRequest()));

            Assert.Equal(new[] { "Create", "Update", "Get", "Delete", "List" }, r.Calls);
            // Ids 82 and 83 tell Get and Delete apart at indexes 2 and 3.
            Assert.Equal(82UL, r.Input<TaxIdentity>(2).TaxId.Value);
            Assert.Equal(83UL, r.Input<TaxIdentity>(3).TaxId.Value);
        }

        [Fact]
        public void TimeEntry()
        {
            Recorder r;
            // Same pattern again, with ids 91 for Create, 92 for Get and 93 for Delete.
            TimeEntryService s = Connect<ITimeEntryService, TimeEntryService>(i => new TimeEntryService.ServerStub(i), d => new TimeEntryService(d), out r);
            r.Outputs["Create"] = new TimeEntryIdentity { TimeEntryId = new TimeEntryId(91UL) };
            r.Outputs["Get"] = new TimeEntryResponse();
            r.Outputs["List"] = new TimeEntriesResponse();

            Assert.Equal(91UL, s.Create(new TimeEntryRequest()).TimeEntryId.Value);
            s.Update(new TimeEntryRequest());
            Assert.NotNull(s.Get(new TimeEntryIdentity { TimeEntryId = new TimeEntryId(92UL) }));
            s.Delete(new TimeEntryIdentity { TimeEntryId = new TimeEntryId(93UL) });
            Assert.NotNull(s.List(new TimeEntriesRequest()));

            Assert.Equal(new[] { "Create", "Update", "Get", "Delete", "List" }, r.Calls);
            // Ids 92 and 93 tell Get and Delete apart at indexes 2 and 3.
            Assert.Equal(92UL, r.Input<TimeEntryIdentity>(2).TimeEntryId.Value);
            Assert.Equal(93UL, r.Input<TimeEntryIdentity>(3).TimeEntryId.Value);
        }
    }
}
