-- Prerequisite script of the sync tool plug-in (declared by Due_XmlDataItemsWpfPlugin), run by
-- Due_SqlScriptsManager batch by batch on the GO lines, so every part of it can run again on a
-- database that already has it.
--
-- Due_SyncToolClientsManager.SaveRemoteClientsToLocal keeps the local copy of the server's sync
-- clients in [due_sync].[SyncToolClients] (delete all, then insert each client); its columns are
-- those of the model's SyncToolClient entity. Everything else the sync tool uses is in dbo.

IF SCHEMA_ID(N'due_sync') IS NULL
    EXEC (N'CREATE SCHEMA [due_sync]')
GO

IF OBJECT_ID(N'[due_sync].[SyncToolClients]', N'U') IS NULL
BEGIN
    CREATE TABLE [due_sync].[SyncToolClients] (
        [ID] uniqueidentifier NOT NULL PRIMARY KEY,
        [CreatedOn] datetime NOT NULL,
        [CreatedBy] int NOT NULL,
        [UpdatedOn] datetime NOT NULL,
        [UpdatedBy] int NOT NULL,
        [Username] nvarchar(max) NULL,
        [Email] nvarchar(max) NULL,
        [IsApproved] bit NOT NULL,
        [IsLockedOut] bit NOT NULL,
        [CreateDate] datetime NOT NULL,
        [LastLoginDate] datetime NOT NULL,
        [LastActivityDate] datetime NOT NULL
    )
END
GO
