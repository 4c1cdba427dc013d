-- Stand-in for the host's company data: the jobs table that the control's PostJob script reads
-- and updates, with a few jobs on three sales orders. The host stand-in runs it at start.
CREATE TABLE WipMaster (
    Job TEXT PRIMARY KEY,
    JobDescription TEXT NOT NULL,
    StockCode TEXT NOT NULL,
    JobClassification TEXT NOT NULL,
    QtyToMake INTEGER NOT NULL,
    JobDeliveryDate TEXT NOT NULL,
    SalesOrder TEXT NOT NULL
);

INSERT INTO WipMaster VALUES
    ('J00101', 'Label artwork front', 'LBL-100', '10', 500, '2024-01-15', 'SO1001'),
    ('J00102', 'Label artwork back', 'LBL-101', '10', 500, '2024-01-15', 'SO1001'),
    ('J00103', 'Carton artwork', 'CTN-200', '20', 250, '2024-02-01', 'SO1001'),
    ('J00201', 'Leaflet artwork', 'LFT-300', '40', 1000, '2024-02-20', 'SO1002'),
    ('J00202', 'Sleeve artwork', 'SLV-400', '45', 300, '2024-03-10', 'SO1002'),
    ('J00301', 'Box artwork', 'BOX-500', '50', 120, '2024-04-01', 'SO1003');
