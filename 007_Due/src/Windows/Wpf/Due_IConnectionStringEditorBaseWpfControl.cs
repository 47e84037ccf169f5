/*
 * Defines the contract for a WPF connection string editor. An editor supplies a connection and its
 * connection string, is initialised with a string, and carries a description. It exposes its
 * connection type, descriptor, alias, icon and view priority.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Due.Data;
using Due.Sys;


namespace Due.Windows.Wpf
{
    public interface Due_IConnectionStringEditorBaseWpfControl : Due_IDbConnectionProvider, 
                                                                 Due_IInitialize<string>,
                                                                 Due_IHasDescription,
                                                                 Due_IDbConnectionStringProvider
    {
        /// <summary>
        /// Raised when a connection has been generated and carries it in the event arguments;
        /// ConnectionGenerationCanceled is raised instead when generation is canceled.
        /// </summary>
        event EventHandler<Due_ConnectionEventArgs> ConnectionGenerationCompleted;
        event EventHandler ConnectionGenerationCanceled;

        Type ConnectionType {get;}
        string RegistryKeyFullPathSourceConnectionString { get; set;}

        int ViewPriority { get;}
        string ImageUri { get;}
        Due_DbConnectionTypeDescriptor Descriptor {get;}
        Due_ConnectionTypeAttribute ConnectionTypeWrapper { get;}
        Due_DbConnectionTypeAliases ConnectionTypeAlias { get;}
        bool ReportErrorsImmediately { get; set;}
    }
}
