using BaseWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>
    /// A personnel detail that can be a step of a workflow (VPWfDocumentController): a new
    /// record opened for the copy of an employee takes the copied employee's assignments
    /// (EmployeeCopyAssignments).
    /// </summary>
    public abstract class VPWfDetailState<T, D> : VDetailState<T, D> where T : class
    {
        protected VPWfDetailState(VDocumentController controller, DataSource<T, D> dataSource)
            : base(controller, dataSource)
        {
        }

        /// <summary>
        /// The record shown has not been saved yet.
        /// </summary>
        public bool IsNew()
        {
            BusinessObject bo = mBo as BusinessObject;
            return bo != null && bo.IsNew();
        }

        public override void Initialize()
        {
            base.Initialize();
            VPWfDocumentController controller = mDocumentController as VPWfDocumentController;
            if (controller != null && controller.IsEmployeeCopy && IsNew())
            {
                using (new Guard(mDocumentController))
                    EmployeeCopyAssignments();
            }
        }

        protected virtual void EmployeeCopyAssignments()
        {
        }
    }
}
