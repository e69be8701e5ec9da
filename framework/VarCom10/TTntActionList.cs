using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Burkovsky.Controls;

namespace VarCom10
{
    /// <summary>
    /// Holds a form's actions (an invisible control of the form) and binds menu items, tool
    /// buttons and buttons to them.
    /// </summary>
    public class TTntActionList : ActionListProvider, ISupportInitialize
    {
        private static readonly Dictionary<object, Binding> sBindings = new Dictionary<object, Binding>();

        public TTntActionList()
        {
            Actions = new ActionCollection(this);
        }

        public TTntActionList(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public ActionCollection Actions { get; private set; }

        public override ImageList ActionImages { get; set; }

        /// <summary>
        /// Binds component (a ToolStripItem or a Control) to action, whose caption replaces an
        /// item's placeholder caption (its own name or the action's) and is given to a button
        /// that shows neither caption nor image (else the action's name); null unbinds it.
        /// </summary>
        public override void SetAction(object component, TTntAction action)
        {
            if (component == null)
                return;
            Binding old;
            if (sBindings.TryGetValue(component, out old))
            {
                old.Release();
                sBindings.Remove(component);
            }
            if (action != null)
                sBindings[component] = new Binding(component, action);
        }

        /// <summary>
        /// Whether the action bound to component runs.
        /// </summary>
        internal static bool IsExecuting(object component)
        {
            Binding binding;
            return component != null && sBindings.TryGetValue(component, out binding) && binding.Action.Executing;
        }

        /// <summary>
        /// Gives a toolbar item the image at imageIndex of images (else of ActionImages); the
        /// indexes of the hot, disabled and pressed images are kept by the shared images alone.
        /// </summary>
        public void SetImageIndex(ToolStripItem item, int imageIndex, int hotImageIndex, int disabledImageIndex, int pressedImageIndex, System.Drawing.Color? transparentColor, ImageList images)
        {
            ImageList list = images ?? ActionImages;
            if (item == null || list == null || imageIndex < 0 || imageIndex >= list.Images.Count)
                return;
            item.Image = list.Images[imageIndex];
            if (transparentColor.HasValue)
                item.ImageTransparentColor = transparentColor.Value;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The actions of a list; each added action knows its list.
        /// </summary>
        public class ActionCollection : List<TTntAction>
        {
            private readonly TTntActionList mOwner;

            public ActionCollection(TTntActionList owner)
            {
                mOwner = owner;
            }

            public new void Add(TTntAction action)
            {
                action.ActionList = mOwner;
                base.Add(action);
            }
        }

        /// <summary>
        /// One item bound to one action.
        /// </summary>
        private sealed class Binding
        {
            private readonly object mComponent;
            private readonly TTntAction mAction;
            private bool mAppliedVisible = true;

            public Binding(object component, TTntAction action)
            {
                mComponent = component;
                mAction = action;
                mAction.StateChanged += ActionStateChanged;
                ToolStripItem item = component as ToolStripItem;
                if (item != null && (item.Text == item.Name || item.Text == action.ID) && !string.IsNullOrEmpty(action.Text))
                    item.Text = action.Text;
                ToolStripSplitButton split = component as ToolStripSplitButton;
                if (split != null)
                    split.ButtonClick += Clicked;
                else if (component is ToolStripItem)
                    ((ToolStripItem)component).Click += Clicked;
                else if (component is Control)
                    ((Control)component).Click += Clicked;
                if (component is Button)
                    ((Button)component).HandleCreated += ButtonHandleCreated;
                IComponent disposable = component as IComponent;
                if (disposable != null)
                    disposable.Disposed += ComponentDisposed;
                ActionStateChanged(null, EventArgs.Empty);
            }

            public TTntAction Action
            {
                get { return mAction; }
            }

            public void Release()
            {
                mAction.StateChanged -= ActionStateChanged;
                ToolStripSplitButton split = mComponent as ToolStripSplitButton;
                if (split != null)
                    split.ButtonClick -= Clicked;
                else if (mComponent is ToolStripItem)
                    ((ToolStripItem)mComponent).Click -= Clicked;
                else if (mComponent is Control)
                    ((Control)mComponent).Click -= Clicked;
                if (mComponent is Button)
                    ((Button)mComponent).HandleCreated -= ButtonHandleCreated;
                IComponent disposable = mComponent as IComponent;
                if (disposable != null)
                    disposable.Disposed -= ComponentDisposed;
            }

            /// <summary>
            /// A button left without caption and image (the program ships no button images)
            /// shows the action's caption, or the action's name where it has none, as a toolbar
            /// item does.
            /// </summary>
            private void ButtonHandleCreated(object sender, EventArgs e)
            {
                Button button = (Button)mComponent;
                if (button.Text.Length == 0 && button.Image == null)
                    button.Text = string.IsNullOrEmpty(mAction.Text) ? mAction.ID : mAction.Text;
            }

            private void ComponentDisposed(object sender, EventArgs e)
            {
                Release();
                sBindings.Remove(mComponent);
            }

            private void Clicked(object sender, EventArgs e)
            {
                mAction.DoExecute();
            }

            private void ActionStateChanged(object sender, EventArgs e)
            {
                ToolStripMenuItem menuItem = mComponent as ToolStripMenuItem;
                if (menuItem != null)
                    menuItem.Checked = mAction.Checked;
                ToolStripButton button = mComponent as ToolStripButton;
                if (button != null)
                    button.Checked = mAction.Checked;
                bool applyVisible = mAction.Visible != mAppliedVisible;
                mAppliedVisible = mAction.Visible;
                if (mComponent is ToolStripItem)
                {
                    ((ToolStripItem)mComponent).Enabled = mAction.Enabled;
                    if (applyVisible)
                        ((ToolStripItem)mComponent).Visible = mAction.Visible;
                }
                else if (mComponent is Control)
                {
                    ((Control)mComponent).Enabled = mAction.Enabled;
                    if (applyVisible)
                        ((Control)mComponent).Visible = mAction.Visible;
                }
            }
        }
    }
}
