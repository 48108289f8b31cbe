/*
 * Hosts a form designer. The constructor registers a menu-command service, CodeDOM component
 * serialization, a designer serialization service, a name creator and a wrapping type-descriptor
 * filter, then applies snap-line guides. CreateRootComponent must run before anything else: it
 * loads the root control, attaches the undo recorder and registers the edit and align commands,
 * which DoAction then runs by CommandID. Delete, Paste and Align work inside designer
 * transactions, and the recorder groups every change made during one outermost transaction into a
 * single unit that Undo and Redo replay. Copy keeps detached clones in a field, and Paste turns
 * them into new sited components.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MelvoRio.DesignSurfaceExt
{
    /// <summary>
    /// A System.ComponentModel.Design.DesignSurface with the services the designers reach through
    /// it: guides (DesignerOptionServiceExt_*), a menu-command service that carries the standard
    /// edit and align commands with their undo, and the serialization services
    /// (DesignerSerializationServiceImpl) that the framework's designers use.
    /// </summary>
    public class DesignSurfaceExt : DesignSurface, IDesignSurfaceExt
    {
        /// <summary>
        /// Created in the constructor, and removed and disposed in Dispose. AddCommands replaces
        /// entries in it.
        /// </summary>
        private readonly MenuCommandService _menuCommands;
        /// <summary>
        /// Stays null until CreateRootComponent, which sets it before AddCommands registers the
        /// commands that use it.
        /// </summary>
        private UndoUnits _undo;
        /// <summary>
        /// Detached clones made by Copy. Paste builds new components from them and never clears
        /// them, so the same clones can be pasted repeatedly.
        /// </summary>
        private ICollection _copied;
        /// <summary>
        /// Lets Dispose run its body only once.
        /// </summary>
        private bool _disposed;

        public DesignSurfaceExt() : this(null) { }

        public DesignSurfaceExt(IServiceProvider parentProvider) : base(parentProvider)
        {
            _menuCommands = new MenuCommandService(this);
            ServiceContainer.AddService(typeof(IMenuCommandService), _menuCommands);
            ServiceContainer.AddService(typeof(ComponentSerializationService), new CodeDomComponentSerializationService(ServiceContainer));
            ServiceContainer.AddService(typeof(IDesignerSerializationService), new DesignerSerializationServiceImpl(ServiceContainer));
            ServiceContainer.AddService(typeof(INameCreationService), new NameCreationService());
            // The current filter is fetched before it is removed so the replacement can delegate
            // to it. If there is none, filter is null and the wrapper reports every result as
            // cacheable.
            ITypeDescriptorFilterService filter = (ITypeDescriptorFilterService)GetService(typeof(ITypeDescriptorFilterService));
            ServiceContainer.RemoveService(typeof(ITypeDescriptorFilterService));
            ServiceContainer.AddService(typeof(ITypeDescriptorFilterService), new DesignerReadsFilterService(this, filter));
            // Snap lines are the starting guides. UseGrid and the other Use methods swap them
            // later.
            UseSnapLines();
        }

        // The menu service unhooks itself through this surface, so it goes while the surface still
        // answers (Mono's container would dispose it after).
        protected override void Dispose(bool disposing)
        {
            // Mono's container holds the surface itself and disposes it once more.
            if (_disposed) return;
            // The flag is set before any teardown, so a second call returns at once.
            _disposed = true;
            if (disposing)
            {
                // The service is removed first so that later lookups no longer find the disposed
                // instance.
                ServiceContainer.RemoveService(typeof(IMenuCommandService));
                _menuCommands.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Names each new component (the page and the controls on it) after its type and the first
        /// free number on its surface, e.g. Form1, Label1, Label2: the designers save and find
        /// controls by these names, and a barcode skips encoding a text that is its name ("BarCode1").
        /// </summary>
        private class NameCreationService : INameCreationService
        {
            /// <summary>
            /// Counts up from 1 until no component in the container is sited under stem+n. With
            /// Label1 and Label3 present, a new Label gets Label2. A null container always gives
            /// stem1.
            /// </summary>
            public string CreateName(IContainer container, Type dataType)
            {
                string stem = dataType.Name;
                int n = 1;
                while (container != null && container.Components[stem + n] != null) n++;
                return stem + n;
            }

            /// <summary>
            /// Any non-empty string passes, including a name that is already in use.
            /// </summary>
            public bool IsValidName(string name) { return !string.IsNullOrEmpty(name); }

            public void ValidateName(string name)
            {
                if (!IsValidName(name)) throw new ArgumentException("name");
            }
        }

        public IDesignerHost GetIDesignerHost()
        {
            return (IDesignerHost)GetService(typeof(IDesignerHost));
        }

        public Control GetView()
        {
            // Returns null instead of throwing when the view is not a Control.
            return View as Control;
        }

        /// <summary>Loads a root control of the given type and size; the commands start working then.</summary>
        public Control CreateRootComponent(Type controlType, Size controlSize)
        {
            BeginLoad(controlType);
            // On load errors the method returns null before the recorder and commands are set up,
            // so DoAction then finds no command to run.
            if (LoadErrors != null && LoadErrors.Count > 0) return null;
            Control root = (Control)GetIDesignerHost().RootComponent;
            root.Size = controlSize;
            // The recorder is created after loading and also ignores additions made while the host
            // is loading, so the initial load leaves the undo stack empty.
            _undo = new UndoUnits(this);
            // Runs after the load, so these commands replace any that the root's designer
            // registered under the same IDs.
            AddCommands();
            return root;
        }

        /// <summary>Creates a control of the type on the root, sized and placed, and selects it.</summary>
        public Control CreateControl(Type controlType, Size controlSize, Point controlLocation)
        {
            IDesignerHost host = GetIDesignerHost();
            if (host == null || host.RootComponent == null) return null;
            // The host names the control and raises ComponentAdded, which the recorder turns into
            // an undoable step.
            Control control = (Control)host.CreateComponent(controlType);
            control.Size = controlSize;
            control.Location = controlLocation;
            // Parenting to the root is what places the control on the design view.
            control.Parent = (Control)host.RootComponent;
            ISelectionService selection = (ISelectionService)GetService(typeof(ISelectionService));
            // Selecting the new control makes it the primary selection, which the align commands
            // use as their reference.
            if (selection != null) selection.SetSelectedComponents(new object[] { control });
            return control;
        }

        public void UseSnapLines() { ReplaceOptions(new DesignerOptionServiceExt_SnapLines()); }
        public void UseGrid(Size gridSize) { ReplaceOptions(new DesignerOptionServiceExt_Grid(gridSize)); }
        public void UseGridWithoutSnapping(Size gridSize) { ReplaceOptions(new DesignerOptionServiceExt_GridWithoutSnapping(gridSize)); }
        public void UseNoGuides() { ReplaceOptions(new DesignerOptionServiceExt_NoGuides()); }

        // Mono's DesignerOptions lacks UseSnapLines and UseSmartTags (NotImplementedException), which
        // the option services set; there the designers keep their own defaults.
        private void ReplaceOptions(DesignerOptionService options)
        {
            // Both keys are removed before the probe, so when the probe fails neither is
            // registered.
            ServiceContainer.RemoveService(typeof(DesignerOptionService));
            ServiceContainer.RemoveService(typeof(IDesignerOptionService));
            // The probe reads one option. An options class that cannot answer throws
            // NotImplementedException, and the new service is then dropped.
            try { ((IDesignerOptionService)options).GetOptionValue("WindowsFormsDesigner\\General", "SnapToGrid"); }
            catch (NotImplementedException) { return; }
            ServiceContainer.AddService(typeof(DesignerOptionService), options);
            ServiceContainer.AddService(typeof(IDesignerOptionService), options);
        }

        /// <summary>Runs a standard command on this surface; false when nothing carries it.</summary>
        public bool DoAction(CommandID command)
        {
            // Returns false when no command with that ID is registered, for example before
            // CreateRootComponent has run.
            return _menuCommands.GlobalInvoke(command);
        }

        // These commands are carried here, in place of any that a framework designer registered,
        // so that they all go through this surface's undo units.
        private void AddCommands()
        {
            // Selects every Control in the container except the root, including nested ones, not
            // only the root's direct children.
            Add(StandardCommands.SelectAll, () => Select(NonRootControls()));
            Add(StandardCommands.Delete, Delete);
            Add(StandardCommands.Copy, Copy);
            // The clones are separate from the removed controls, so undoing the delete does not
            // change what Paste produces.
            Add(StandardCommands.Cut, () => { Copy(); Delete(); });
            Add(StandardCommands.Paste, Paste);
            Add(StandardCommands.Undo, () => _undo.Undo());
            Add(StandardCommands.Redo, () => _undo.Redo());
            Add(StandardCommands.AlignLeft, () => Align((c, p) => c.Left = p.Left));
            // Each lambda gets a control and the primary's bounds. With the primary spanning x
            // 50..150 and a control 40 wide, AlignRight sets Left to 110.
            Add(StandardCommands.AlignRight, () => Align((c, p) => c.Left = p.Right - c.Width));
            Add(StandardCommands.AlignTop, () => Align((c, p) => c.Top = p.Top));
            Add(StandardCommands.AlignBottom, () => Align((c, p) => c.Top = p.Bottom - c.Height));
            // Integer division rounds toward zero: for a primary at Left 10, width 101, and a
            // control of width 50, Left becomes 10 + 51/2 = 35.
            Add(StandardCommands.AlignHorizontalCenters, () => Align((c, p) => c.Left = p.Left + (p.Width - c.Width) / 2));
            Add(StandardCommands.AlignVerticalCenters, () => Align((c, p) => c.Top = p.Top + (p.Height - c.Height) / 2));
        }

        private void Add(CommandID id, Action action)
        {
            // Any command with the same ID is removed first, because MenuCommandService.AddCommand
            // throws on a duplicate ID.
            MenuCommand registered = _menuCommands.FindCommand(id);
            if (registered != null) _menuCommands.RemoveCommand(registered);
            _menuCommands.AddCommand(new MenuCommand((s, e) => action(), id));
        }

        private List<Control> NonRootControls()
        {
            IDesignerHost host = GetIDesignerHost();
            // The root is excluded by reference.
            return host.Container.Components.OfType<Control>().Where(c => c != host.RootComponent).ToList();
        }

        private List<Control> SelectedControls()
        {
            ISelectionService selection = (ISelectionService)GetService(typeof(ISelectionService));
            object root = GetIDesignerHost().RootComponent;
            // Non-Control components and the root are dropped, so selecting only the root gives an
            // empty list and Delete and Copy do nothing.
            return selection.GetSelectedComponents().OfType<Control>().Where(c => c != root).ToList();
        }

        private void Select(ICollection components)
        {
            ((ISelectionService)GetService(typeof(ISelectionService))).SetSelectedComponents(components);
        }

        // Moves each selected control by the primary selection, as one undoable change.
        private void Align(Action<Control, Rectangle> place)
        {
            ISelectionService selection = (ISelectionService)GetService(typeof(ISelectionService));
            Control primary = selection.PrimarySelection as Control;
            List<Control> selected = SelectedControls();
            // Align needs a Control as the primary selection and at least two selected non-root
            // controls.
            if (primary == null || selected.Count < 2) return;
            // Bounds are taken once before any move. The primary still passes through Change, but
            // the recorder drops its notifications because its old and new locations are equal.
            Rectangle p = primary.Bounds;
            Change("Align", selected, c => { if (c != primary) place(c, p); });
        }

        private void Delete()
        {
            IDesignerHost host = GetIDesignerHost();
            List<Control> selected = SelectedControls();
            if (selected.Count == 0) return;
            // The controls are taken off the surface but kept, so Undo can put them back.
            using (DesignerTransaction t = host.CreateTransaction("Delete"))
            {
                foreach (Control c in selected) _undo.Remove(c);
                t.Commit();
            }
        }

        private void Copy()
        {
            List<Control> selected = SelectedControls();
            if (selected.Count == 0) return;
            // Clones are made at copy time, so later edits to the originals do not change what is
            // pasted.
            _copied = selected.Select(CloneOf).ToList();
        }

        // Pastes fresh copies of the copied controls on the root, 10 pixels down and right.
        private void Paste()
        {
            if (_copied == null) return;
            IDesignerHost host = GetIDesignerHost();
            List<Control> pasted = new List<Control>();
            using (DesignerTransaction t = host.CreateTransaction("Paste"))
            {
                foreach (Control source in _copied)
                {
                    // Each pasted control gets a fresh site and name, and its ComponentAdded step
                    // joins the open transaction's unit.
                    Control c = (Control)host.CreateComponent(source.GetType());
                    // CopyProperties skips Name, Parent and Location, so the new name stays and
                    // the location is set on the next line.
                    CopyProperties(source, c);
                    // A clone at (20, 30) lands at (30, 40). Pasting again uses the same clone and
                    // lands on the same spot.
                    c.Location = new Point(source.Left + 10, source.Top + 10);
                    c.Parent = (Control)host.RootComponent;
                    pasted.Add(c);
                }
                t.Commit();
            }
            // The pasted controls become the selection, so a following align or delete acts on
            // them.
            Select(pasted);
        }

        private static Control CloneOf(Control source)
        {
            // The type needs a public parameterless constructor. The clone has no site and no
            // parent.
            Control copy = (Control)Activator.CreateInstance(source.GetType());
            CopyProperties(source, copy);
            copy.Location = source.Location;
            return copy;
        }

        private static void CopyProperties(Control from, Control to)
        {
            // Only properties whose serialization visibility is Visible are read, so Content and
            // Hidden properties are not copied.
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(from, new Attribute[] { DesignerSerializationVisibilityAttribute.Visible }))
            {
                // Read-only properties cannot be set, and the callers handle Name, Parent and
                // Location.
                if (p.IsReadOnly || p.Name == "Name" || p.Name == "Parent" || p.Name == "Location") continue;
                // Only values that ShouldSerializeValue reports as set are copied. A property that
                // throws is skipped and the others are still copied.
                try { if (p.ShouldSerializeValue(from)) p.SetValue(to, p.GetValue(from)); }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Wraps each control's change in OnComponentChanging and OnComponentChanged for Location,
        /// reporting the old and new points, and the transaction turns all these steps into one
        /// undo unit. Only Location is reported, so change must only move controls.
        /// </summary>
        private void Change(string description, IEnumerable<Control> controls, Action<Control> change)
        {
            IDesignerHost host = GetIDesignerHost();
            IComponentChangeService changes = (IComponentChangeService)GetService(typeof(IComponentChangeService));
            PropertyDescriptor location = TypeDescriptor.GetProperties(typeof(Control))["Location"];
            using (DesignerTransaction t = host.CreateTransaction(description))
            {
                foreach (Control c in controls)
                {
                    Point old = c.Location;
                    changes.OnComponentChanging(c, location);
                    change(c);
                    changes.OnComponentChanged(c, location, old, c.Location);
                }
                t.Commit();
            }
        }

        /// <summary>
        /// Gives back, hidden from the property grid, the properties that Mono's designers read and
        /// set by name but that MyControl's classes and designers filter out (Location, Size, Locked,
        /// ...); with those missing Mono's designers throw.
        /// </summary>
        private class DesignerReadsFilterService : ITypeDescriptorFilterService
        {
            /// <summary>
            /// Properties that are put back when a Control's filtered list lacks them. Each comes
            /// back with Browsable(false), so the grid still hides it.
            /// </summary>
            private static readonly string[] DesignerReads = { "Location", "Size", "Visible", "Enabled", "Dock", "Anchor" };
            private readonly DesignSurfaceExt _surface;
            private readonly ITypeDescriptorFilterService _inner;

            public DesignerReadsFilterService(DesignSurfaceExt surface, ITypeDescriptorFilterService inner)
            {
                _surface = surface;
                _inner = inner;
            }

            public bool FilterAttributes(IComponent component, IDictionary attributes)
            {
                // With no wrapped service the result is true, which marks the filtered set as
                // cacheable.
                return _inner == null || _inner.FilterAttributes(component, attributes);
            }

            public bool FilterEvents(IComponent component, IDictionary events)
            {
                return _inner == null || _inner.FilterEvents(component, events);
            }

            public bool FilterProperties(IComponent component, IDictionary properties)
            {
                // The wrapped filter runs first and its cache answer is passed through unchanged.
                bool cache = _inner == null || _inner.FilterProperties(component, properties);
                if (!(component is Control)) return cache;
                // Properties are read from the type, not the instance, so an instance's own
                // ICustomTypeDescriptor filtering does not hide them here.
                PropertyDescriptorCollection all = TypeDescriptor.GetProperties(component.GetType());
                foreach (string name in DesignerReads)
                    if (!properties.Contains(name) && all[name] != null)
                        properties[name] = TypeDescriptor.CreateProperty(component.GetType(), all[name], BrowsableAttribute.No);
                // Locked is added even to types that have no such property.
                if (!properties.Contains("Locked"))
                    properties["Locked"] = new LockedDescriptor(component.GetType());
                return cache;
            }
        }

        /// <summary>Design-time Locked, for designers that read it; nothing on the surface locks controls.</summary>
        private class LockedDescriptor : PropertyDescriptor
        {
            private readonly Type _componentType;

            /// <summary>
            /// Browsable(No) keeps it out of the grid, and DesignOnly marks it as design-time only.
            /// </summary>
            public LockedDescriptor(Type componentType) : base("Locked", new Attribute[] { BrowsableAttribute.No, DesignOnlyAttribute.Yes })
            {
                _componentType = componentType;
            }

            public override Type ComponentType { get { return _componentType; } }
            public override bool IsReadOnly { get { return true; } }
            public override Type PropertyType { get { return typeof(bool); } }
            public override bool CanResetValue(object component) { return false; }
            /// <summary>
            /// Reads always give false, writes are ignored and nothing is serialized, so it never
            /// reaches the saved design.
            /// </summary>
            public override object GetValue(object component) { return false; }
            public override void ResetValue(object component) { }
            public override void SetValue(object component, object value) { }
            public override bool ShouldSerializeValue(object component) { return false; }
        }

        /// <summary>
        /// The surface's changes, one unit per transaction (or per change outside one), that Undo
        /// and Redo step through: property changes, added controls and removed ones.
        /// </summary>
        private class UndoUnits
        {
            private readonly DesignSurfaceExt _surface;
            /// <summary>
            /// Each unit is a list of (undo, redo) action pairs in the order the steps happened.
            /// </summary>
            private readonly Stack<List<KeyValuePair<Action, Action>>> _undo = new Stack<List<KeyValuePair<Action, Action>>>();
            private readonly Stack<List<KeyValuePair<Action, Action>>> _redo = new Stack<List<KeyValuePair<Action, Action>>>();
            /// <summary>
            /// Collects steps while a transaction is open. When null, each step becomes its own
            /// unit at once.
            /// </summary>
            private List<KeyValuePair<Action, Action>> _open;
            /// <summary>
            /// Set while Undo or Redo runs, so the change events they cause are not recorded as new
            /// steps.
            /// </summary>
            private bool _replaying;
            /// <summary>
            /// Transaction nesting depth. Only the outermost open starts a unit and only the
            /// outermost close ends it.
            /// </summary>
            private int _depth;
            /// <summary>
            /// Last parent of each removed control, read by PutBack. Entries are overwritten but
            /// never removed.
            /// </summary>
            private readonly Dictionary<Control, Control> _parents = new Dictionary<Control, Control>();

            public UndoUnits(DesignSurfaceExt surface)
            {
                _surface = surface;
                IDesignerHost host = surface.GetIDesignerHost();
                // Opening a nested transaction raises the depth from 1 to 2. Closing it brings the
                // depth back to 1 and leaves the unit open.
                host.TransactionOpened += (s, e) => { if (_depth++ == 0) _open = new List<KeyValuePair<Action, Action>>(); };
                host.TransactionClosed += (s, e) => { if (--_depth == 0) Close(); };
                IComponentChangeService changes = (IComponentChangeService)surface.GetService(typeof(IComponentChangeService));
                // Only changes and additions are subscribed. Removals are recorded by Remove
                // itself.
                changes.ComponentChanged += OnChanged;
                changes.ComponentAdded += OnAdded;
            }

            private IDesignerHost Host { get { return _surface.GetIDesignerHost(); } }

            private void OnChanged(object sender, ComponentChangedEventArgs e)
            {
                PropertyDescriptor p = e.Member as PropertyDescriptor;
                // Non-property members, read-only properties and changes with equal values are
                // skipped. The values are copied into locals for the closures.
                if (p == null || p.IsReadOnly || Equals(e.OldValue, e.NewValue)) return;
                object c = e.Component, oldValue = e.OldValue, newValue = e.NewValue;
                Record(() => p.SetValue(c, oldValue), () => p.SetValue(c, newValue));
            }

            private void OnAdded(object sender, ComponentEventArgs e)
            {
                Control c = e.Component as Control;
                // Additions during loading, and the root itself, are not recorded.
                if (c == null || Host.Loading || c == Host.RootComponent) return;
                // The site name is captured now, so a redo puts the control back under the same
                // name.
                string name = c.Site != null ? c.Site.Name : null;
                Record(() => TakeOff(c), () => PutBack(c, name));
            }

            /// <summary>Takes a control off the surface, keeping it for Undo.</summary>
            public void Remove(Control c)
            {
                string name = c.Site != null ? c.Site.Name : null;
                // The control is taken off before its step is recorded.
                TakeOff(c);
                Record(() => PutBack(c, name), () => TakeOff(c));
            }

            private void TakeOff(Control c)
            {
                // A parent is stored only if there is one, so an earlier stored parent survives
                // taking off a control that is already detached.
                if (c.Parent != null) _parents[c] = c.Parent;
                c.Parent = null;
                Host.Container.Remove(c);
            }

            private void PutBack(Control c, string name)
            {
                Host.Container.Add(c, name);
                Control parent;
                // A control that had no stored parent goes onto the root.
                c.Parent = _parents.TryGetValue(c, out parent) ? parent : (Control)Host.RootComponent;
            }

            private void Record(Action undo, Action redo)
            {
                // Steps caused by Undo or Redo themselves are dropped.
                if (_replaying) return;
                KeyValuePair<Action, Action> step = new KeyValuePair<Action, Action>(undo, redo);
                // Inside a transaction the step joins the open unit. Outside one, it becomes its
                // own unit and clears the redo stack.
                if (_open != null) { _open.Add(step); return; }
                _undo.Push(new List<KeyValuePair<Action, Action>> { step });
                _redo.Clear();
            }

            private void Close()
            {
                // An empty transaction leaves no unit and does not clear the redo stack.
                if (_open != null && _open.Count > 0) { _undo.Push(_open); _redo.Clear(); }
                _open = null;
            }

            public void Undo() { Replay(_undo, _redo, true); }

            public void Redo() { Replay(_redo, _undo, false); }

            private void Replay(Stack<List<KeyValuePair<Action, Action>>> from, Stack<List<KeyValuePair<Action, Action>>> to, bool undo)
            {
                if (from.Count == 0) return;
                List<KeyValuePair<Action, Action>> unit = from.Pop();
                _replaying = true;
                try
                {
                    // Undo runs the undo actions in reverse so that later steps are reversed
                    // first. Redo runs the redo actions in order.
                    if (undo) for (int i = unit.Count - 1; i >= 0; i--) unit[i].Key();
                    else foreach (KeyValuePair<Action, Action> step in unit) step.Value();
                }
                finally { _replaying = false; }
                // The unit moves to the other stack only after all of its actions have run.
                to.Push(unit);
            }
        }
    }
}
