-- Prerequisite of the warehouse valuation plug-ins (Due_ValorizzazioneMagazzinoWpfPlugin): run by
-- Due_SqlScriptsManager before the plug-in loads, batch by batch on the GO lines, so every part
-- of it can run again on a database that already has it.
--
-- The managers run "exec [due_val].Get<Method>DataSet @p_date, @p_barcode, @p_familyId,
-- @p_subFamilyId, @p_categoryId, @p_subcategoryId, @p_annuality, @p_periodicity, @p_warehouseId,
-- @p_productCreatorId, @p_productProviderId" and read two result sets: the discarded items first
-- (Due_WarehouseValorizationDiscardedItem), the accepted ones second
-- (Due_WarehouseValorizationAcceptedItem); columns are mapped to the properties by name, none
-- may be NULL. A NULL parameter means no filter on that field.
--
-- The stock of a barcode in a warehouse at the date is the sum of QuantitaConSegno of its
-- tabDettaglioMagazzino rows up to that day; the purchase cost layers are its loads
-- (QuantitaConSegno > 0) with a PrezzoValorizzazione above zero. Each method values the stock:
--   FiFo            at the most recent layers (first in, first out);
--   LiFo linear     at the oldest layers;
--   LiFo clustered  LiFo on yearly layers, each at the weighted average cost of its year;
--   MePo            at the weighted average cost of all the layers.
-- A barcode with negative stock, without purchase costs, or (FiFo/LiFo) whose layers do not
-- cover its stock goes to the discarded items with the reason; zero stock is left out.
--
-- Progress goes to dbo.WarehouseValorizationState, one row per manager (HandlerName is the
-- manager's class name), which the managers poll and reset.

IF OBJECT_ID(N'dbo.WarehouseValorizationState', N'U') IS NULL
BEGIN
    CREATE TABLE dbo.WarehouseValorizationState (
        HandlerName nvarchar(max) NOT NULL,
        Name nvarchar(max) NOT NULL,
        Description nvarchar(max) NOT NULL,
        IsWorking bit NOT NULL,
        StartDate datetime NULL,
        EndDate datetime NULL,
        StateDescription nvarchar(max) NULL,
        TotalBarcodes bigint NOT NULL,
        AcceptedBarcodes bigint NOT NULL,
        DiscardedBarcodes bigint NOT NULL
    )
END
GO

IF SCHEMA_ID(N'due_val') IS NULL
    EXEC (N'CREATE SCHEMA [due_val]')
GO

IF OBJECT_ID(N'[due_val].[GetValorizationDataSet]', N'P') IS NOT NULL
    DROP PROCEDURE [due_val].[GetValorizationDataSet]
GO

-- The valuation shared by the four methods; @p_method is FIFO, LIFO, LIFOCLUSTERED or MEPO.
CREATE PROCEDURE [due_val].[GetValorizationDataSet]
    @p_method nvarchar(20),
    @p_handlerName nvarchar(200),
    @p_date datetime,
    @p_barcode nvarchar(max),
    @p_familyId int,
    @p_subFamilyId int,
    @p_categoryId int,
    @p_subcategoryId int,
    @p_annuality nvarchar(max),
    @p_periodicity nvarchar(max),
    @p_warehouseId int,
    @p_productCreatorId bigint,
    @p_productProviderId int
AS
BEGIN
    SET NOCOUNT ON

    -- The movements of the whole day of @p_date are included
    DECLARE @endDate datetime
    SET @endDate = DATEADD(DAY, DATEDIFF(DAY, 0, @p_date) + 1, 0)

    IF NOT EXISTS (SELECT * FROM dbo.WarehouseValorizationState WHERE HandlerName = @p_handlerName)
        INSERT INTO dbo.WarehouseValorizationState (HandlerName, Name, Description, IsWorking, TotalBarcodes, AcceptedBarcodes, DiscardedBarcodes)
        VALUES (@p_handlerName, @p_method, N'Valorizzazione magazzino ' + @p_method, 0, 0, 0, 0)

    UPDATE dbo.WarehouseValorizationState
    SET IsWorking = 1, StartDate = GETDATE(), EndDate = NULL, StateDescription = N'Calcolo delle giacenze',
        TotalBarcodes = 0, AcceptedBarcodes = 0, DiscardedBarcodes = 0
    WHERE HandlerName = @p_handlerName

    -- Movements of the filtered barcodes up to the date
    SELECT d.IdDettaglio, d.IdMagazzino, d.Barcode, b.idArticolo, d.DataDocumento, d.QuantitaConSegno, d.PrezzoValorizzazione
    INTO #movements
    FROM dbo.tabDettaglioMagazzino d
        INNER JOIN dbo.tabBarcode b ON b.BarCode = d.Barcode
        INNER JOIN dbo.tabArticoli a ON a.idArticolo = b.idArticolo
    WHERE d.DataDocumento < @endDate
        AND d.IdMagazzino IS NOT NULL
        AND (@p_barcode IS NULL OR d.Barcode = @p_barcode)
        AND (@p_warehouseId IS NULL OR d.IdMagazzino = @p_warehouseId)
        AND (@p_familyId IS NULL OR a.idFamiglia = @p_familyId)
        AND (@p_subFamilyId IS NULL OR a.idSottoFamiglia = @p_subFamilyId)
        AND (@p_categoryId IS NULL OR a.IdCategoria = @p_categoryId)
        AND (@p_subcategoryId IS NULL OR a.IdSottoCategoria = @p_subcategoryId)
        AND (@p_annuality IS NULL OR a.Stagione_Anno = @p_annuality)
        AND (@p_periodicity IS NULL OR a.Stagione_Periodicita = @p_periodicity)
        AND (@p_productCreatorId IS NULL OR a.IdProduttore = @p_productCreatorId)
        AND (@p_productProviderId IS NULL OR EXISTS (SELECT * FROM dbo.TabArticoliFornitori af WHERE af.IdArticolo = a.idArticolo AND af.IdFornitore = @p_productProviderId))

    -- Stock of each barcode in each warehouse
    -- (rounded, so that float sums of loads and unloads that cancel out leave no stock)
    SELECT IdMagazzino, Barcode, MIN(idArticolo) AS idArticolo, ROUND(SUM(QuantitaConSegno), 6) AS Qty
    INTO #stock
    FROM #movements
    GROUP BY IdMagazzino, Barcode
    HAVING ROUND(SUM(QuantitaConSegno), 6) <> 0

    UPDATE dbo.WarehouseValorizationState
    SET TotalBarcodes = (SELECT COUNT(*) FROM #stock), StateDescription = N'Valorizzazione in corso'
    WHERE HandlerName = @p_handlerName

    -- Purchase cost layers, Seq 1 first taken by the method
    CREATE TABLE #layers (IdMagazzino int NOT NULL, Barcode nvarchar(max) NOT NULL, Seq bigint NOT NULL, Qty float NOT NULL, Price float NOT NULL)

    IF @p_method = N'LIFOCLUSTERED'
        INSERT INTO #layers (IdMagazzino, Barcode, Seq, Qty, Price)
        SELECT IdMagazzino, Barcode,
            ROW_NUMBER() OVER (PARTITION BY IdMagazzino, Barcode ORDER BY YEAR(DataDocumento)),
            SUM(QuantitaConSegno), SUM(QuantitaConSegno * PrezzoValorizzazione) / SUM(QuantitaConSegno)
        FROM #movements
        WHERE QuantitaConSegno > 0 AND PrezzoValorizzazione > 0
        GROUP BY IdMagazzino, Barcode, YEAR(DataDocumento)
    ELSE
        INSERT INTO #layers (IdMagazzino, Barcode, Seq, Qty, Price)
        SELECT IdMagazzino, Barcode,
            CASE WHEN @p_method = N'FIFO'
                THEN ROW_NUMBER() OVER (PARTITION BY IdMagazzino, Barcode ORDER BY DataDocumento DESC, IdDettaglio DESC)
                ELSE ROW_NUMBER() OVER (PARTITION BY IdMagazzino, Barcode ORDER BY DataDocumento, IdDettaglio) END,
            QuantitaConSegno, PrezzoValorizzazione
        FROM #movements
        WHERE QuantitaConSegno > 0 AND PrezzoValorizzazione > 0

    -- Value of each stock: MePo at the average cost; the others take the layers in Seq order
    -- until the stock is covered
    SELECT s.IdMagazzino, s.Barcode,
        CAST(CASE WHEN @p_method = N'MEPO'
            THEN s.Qty * SUM(l.Qty * l.Price) / SUM(l.Qty)
            ELSE SUM(l.Price * CASE
                WHEN s.Qty - l.QtyBefore <= 0 THEN 0
                WHEN s.Qty - l.QtyBefore >= l.Qty THEN l.Qty
                ELSE s.Qty - l.QtyBefore END) END AS float) AS Val,
        SUM(l.Qty) AS Covered
    INTO #values
    FROM #stock s
        INNER JOIN (
            SELECT l1.IdMagazzino, l1.Barcode, l1.Qty, l1.Price,
                ISNULL((SELECT SUM(l2.Qty) FROM #layers l2 WHERE l2.IdMagazzino = l1.IdMagazzino AND l2.Barcode = l1.Barcode AND l2.Seq < l1.Seq), 0) AS QtyBefore
            FROM #layers l1) l ON l.IdMagazzino = s.IdMagazzino AND l.Barcode = s.Barcode
    WHERE s.Qty > 0
    GROUP BY s.IdMagazzino, s.Barcode, s.Qty

    SELECT s.IdMagazzino, s.Barcode, s.idArticolo,
        CASE
            WHEN s.Qty < 0 THEN N'Giacenza negativa'
            WHEN v.Barcode IS NULL THEN N'Nessun costo di acquisto'
            ELSE N'Costi di acquisto insufficienti a coprire la giacenza' END AS Motivation
    INTO #discarded
    FROM #stock s
        LEFT JOIN #values v ON v.IdMagazzino = s.IdMagazzino AND v.Barcode = s.Barcode
    WHERE s.Qty < 0 OR v.Barcode IS NULL OR (@p_method <> N'MEPO' AND ROUND(v.Covered, 6) < s.Qty)

    -- Discarded items first
    SELECT x.Barcode AS Barcode, ISNULL(a.CodiceArticolo, N'') AS CodiceArticolo, ISNULL(a.Descrizione, N'') AS Description,
        x.Motivation AS Motivation, ISNULL(m.Magazzino, N'') AS Magazzino
    FROM #discarded x
        INNER JOIN dbo.tabArticoli a ON a.idArticolo = x.idArticolo
        LEFT JOIN dbo.tabMagazzini m ON m.IdMagazzino = x.IdMagazzino
    ORDER BY m.Magazzino, x.Barcode

    -- Accepted items second
    SELECT s.Barcode AS Barcode, ISNULL(a.CodiceArticolo, N'') AS CodiceArticolo, CAST(s.Qty AS float) AS Qty, v.Val AS Val,
        ISNULL(a.UM, N'') AS UM, ISNULL(a.Descrizione, N'') AS Descrizione,
        ISNULL(a.Stagione_Anno, N'') AS Stagione_Anno, ISNULL(a.Stagione_Periodicita, N'') AS Stagione_Periodicita,
        ISNULL(m.Magazzino, N'') AS Magazzino,
        ISNULL((SELECT TOP 1 c.RagioneSociale1 FROM dbo.TabArticoliFornitori af INNER JOIN dbo.tabClienti c ON c.IdCLiente = af.IdFornitore
            WHERE af.IdArticolo = a.idArticolo ORDER BY af.Predefinito DESC), N'') AS Fornitore,
        ISNULL(p.Produttore, N'') AS Produttore,
        ISNULL(v1.descrizione, N'') AS Variante1, ISNULL(v2.descrizione, N'') AS Variante2, ISNULL(v3.descrizione, N'') AS Variante3,
        ISNULL(c.NomeCategoria, N'') AS NomeCategoria, ISNULL(sc.NomeSottoCategoria, N'') AS NomeSottoCategoria,
        ISNULL(f.NomeFamiglia, N'') AS NomeFamiglia, ISNULL(sf.NomeSottoFamiglia, N'') AS NomeSottoFamiglia
    FROM #stock s
        INNER JOIN #values v ON v.IdMagazzino = s.IdMagazzino AND v.Barcode = s.Barcode
        INNER JOIN dbo.tabBarcode b ON b.BarCode = s.Barcode
        INNER JOIN dbo.tabArticoli a ON a.idArticolo = b.idArticolo
        LEFT JOIN dbo.tabMagazzini m ON m.IdMagazzino = s.IdMagazzino
        LEFT JOIN dbo.tabProduttori p ON p.IdProduttore = a.IdProduttore
        LEFT JOIN dbo.tabAnagraficaVarianti v1 ON v1.ID = b.idVariante1
        LEFT JOIN dbo.tabAnagraficaVarianti v2 ON v2.ID = b.idVariante2
        LEFT JOIN dbo.tabAnagraficaVarianti v3 ON v3.ID = b.idVariante3
        LEFT JOIN dbo.tabCategorie c ON c.idCategoria = a.IdCategoria
        LEFT JOIN dbo.tabSottoCategorie sc ON sc.idCategoria = a.IdCategoria AND sc.idSottoCategoria = a.IdSottoCategoria
        LEFT JOIN dbo.TabFamiglie f ON f.IdFamiglia = a.idFamiglia
        LEFT JOIN dbo.TabSottoFamiglie sf ON sf.IdFamiglia = a.idFamiglia AND sf.IdSottoFamiglia = a.idSottoFamiglia
    WHERE NOT EXISTS (SELECT * FROM #discarded x WHERE x.IdMagazzino = s.IdMagazzino AND x.Barcode = s.Barcode)
    ORDER BY m.Magazzino, s.Barcode

    UPDATE dbo.WarehouseValorizationState
    SET IsWorking = 0, EndDate = GETDATE(), StateDescription = N'Valorizzazione completata',
        DiscardedBarcodes = (SELECT COUNT(*) FROM #discarded),
        AcceptedBarcodes = (SELECT COUNT(*) FROM #stock) - (SELECT COUNT(*) FROM #discarded)
    WHERE HandlerName = @p_handlerName
END
GO

IF OBJECT_ID(N'[due_val].[GetFifoDataSet]', N'P') IS NOT NULL
    DROP PROCEDURE [due_val].[GetFifoDataSet]
GO

CREATE PROCEDURE [due_val].[GetFifoDataSet]
    @p_date datetime, @p_barcode nvarchar(max), @p_familyId int, @p_subFamilyId int, @p_categoryId int, @p_subcategoryId int,
    @p_annuality nvarchar(max), @p_periodicity nvarchar(max), @p_warehouseId int, @p_productCreatorId bigint, @p_productProviderId int
AS
    EXEC [due_val].[GetValorizationDataSet] N'FIFO', N'Due_ValorizzazioneMagazzinoFiFoManager',
        @p_date, @p_barcode, @p_familyId, @p_subFamilyId, @p_categoryId, @p_subcategoryId, @p_annuality, @p_periodicity, @p_warehouseId, @p_productCreatorId, @p_productProviderId
GO

IF OBJECT_ID(N'[due_val].[GetLiFoLinearDataSet]', N'P') IS NOT NULL
    DROP PROCEDURE [due_val].[GetLiFoLinearDataSet]
GO

CREATE PROCEDURE [due_val].[GetLiFoLinearDataSet]
    @p_date datetime, @p_barcode nvarchar(max), @p_familyId int, @p_subFamilyId int, @p_categoryId int, @p_subcategoryId int,
    @p_annuality nvarchar(max), @p_periodicity nvarchar(max), @p_warehouseId int, @p_productCreatorId bigint, @p_productProviderId int
AS
    EXEC [due_val].[GetValorizationDataSet] N'LIFO', N'Due_ValorizzazioneMagazzinoLiFoLinearManager',
        @p_date, @p_barcode, @p_familyId, @p_subFamilyId, @p_categoryId, @p_subcategoryId, @p_annuality, @p_periodicity, @p_warehouseId, @p_productCreatorId, @p_productProviderId
GO

IF OBJECT_ID(N'[due_val].[GetLiFoClusteredDataSet]', N'P') IS NOT NULL
    DROP PROCEDURE [due_val].[GetLiFoClusteredDataSet]
GO

CREATE PROCEDURE [due_val].[GetLiFoClusteredDataSet]
    @p_date datetime, @p_barcode nvarchar(max), @p_familyId int, @p_subFamilyId int, @p_categoryId int, @p_subcategoryId int,
    @p_annuality nvarchar(max), @p_periodicity nvarchar(max), @p_warehouseId int, @p_productCreatorId bigint, @p_productProviderId int
AS
    EXEC [due_val].[GetValorizationDataSet] N'LIFOCLUSTERED', N'Due_ValorizzazioneMagazzinoLiFoClusteredManager',
        @p_date, @p_barcode, @p_familyId, @p_subFamilyId, @p_categoryId, @p_subcategoryId, @p_annuality, @p_periodicity, @p_warehouseId, @p_productCreatorId, @p_productProviderId
GO

IF OBJECT_ID(N'[due_val].[GetMePoDataSet]', N'P') IS NOT NULL
    DROP PROCEDURE [due_val].[GetMePoDataSet]
GO

CREATE PROCEDURE [due_val].[GetMePoDataSet]
    @p_date datetime, @p_barcode nvarchar(max), @p_familyId int, @p_subFamilyId int, @p_categoryId int, @p_subcategoryId int,
    @p_annuality nvarchar(max), @p_periodicity nvarchar(max), @p_warehouseId int, @p_productCreatorId bigint, @p_productProviderId int
AS
    EXEC [due_val].[GetValorizationDataSet] N'MEPO', N'Due_ValorizzazioneMagazzinoMePoManager',
        @p_date, @p_barcode, @p_familyId, @p_subFamilyId, @p_categoryId, @p_subcategoryId, @p_annuality, @p_periodicity, @p_warehouseId, @p_productCreatorId, @p_productProviderId
GO
