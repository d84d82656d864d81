// Stand-in for Autodesk.Revit.DB.Transaction (RevitAPI): while started, the document can be
// changed. Changes are kept at once; a roll back ends the transaction without undoing them.
using System;

namespace Autodesk.Revit.DB
{
    public enum TransactionStatus
    {
        Uninitialized = 0,
        Started = 1,
        RolledBack = 2,
        Committed = 3
    }

    public class Transaction : IDisposable
    {
        private readonly Document _document;
        private TransactionStatus _status = TransactionStatus.Uninitialized;

        /// <summary>
        /// The name is ignored here; Revit shows it in its undo list.
        /// </summary>
        public Transaction(Document document, string name)
        {
            _document = document;
        }

        public TransactionStatus Start()
        {
            if (_document.IsModifiable)
            {
                throw new InvalidOperationException("Another transaction is already started on the document.");
            }

            _document.IsModifiable = true;
            return _status = TransactionStatus.Started;
        }

        /// <summary>
        /// This always gives Committed here. Revit's Commit first runs failure processing and can
        /// end RolledBack.
        /// </summary>
        public TransactionStatus Commit()
        {
            return End(TransactionStatus.Committed);
        }

        public TransactionStatus RollBack()
        {
            return End(TransactionStatus.RolledBack);
        }

        public void Dispose()
        {
            if (_status == TransactionStatus.Started)
            {
                RollBack();
            }
        }

        private TransactionStatus End(TransactionStatus status)
        {
            if (_status != TransactionStatus.Started)
            {
                throw new InvalidOperationException("The transaction has not been started.");
            }

            _document.IsModifiable = false;
            return _status = status;
        }
    }
}
