/*
 * Declares the contract for searching warehouse valorization data: the caller gets the accepted
 * and discarded items back through two out collections, and messages go to the handler passed in.
 */
using Due.Data;
using Due.Events;
using System;
using System.Collections.ObjectModel;

namespace Due.ValorizzazioneMagazzino
{
    public interface Due_IValorizzazioneMagazzinoManager
    {
        /// <summary>
        /// Searches the warehouse items in the archive 
        /// </summary>
        void FindByCriteria(Due_ValorizzazioneMagazzinoFilters filter, out ObservableCollection<Due_WarehouseValorizationAcceptedItem> acceptedItems, out ObservableCollection<Due_WarehouseValorizationDiscardedItem> discardedItems, EventHandler<Due_EventArgs> messageHandler);

        void StopSearch();

        WarehouseValorizationState GetValorizationState();

        void ResetValorizationState();

        /// <summary>
        /// Returns a plain flag, unlike GetValorizationState, which returns a
        /// WarehouseValorizationState.
        /// </summary>
        bool IsValorizationRunningOnServer();



    }
}
