using System.Windows.Forms;

namespace Burkovsky.Controls
{
    /// <summary>
    /// What holds a form's actions and binds components (menu items, tool buttons, buttons)
    /// to them; VarCom10.TTntActionList is the one the forms use.
    /// </summary>
    public abstract class ActionListProvider : Control
    {
        /// <summary>
        /// The images of the actions.
        /// </summary>
        public abstract ImageList ActionImages { get; set; }

        /// <summary>
        /// Binds component to action; null unbinds it.
        /// </summary>
        public abstract void SetAction(object component, TTntAction action);
    }
}
