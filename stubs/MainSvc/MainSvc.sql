-- Stand-in database of the statistics server (SQLite): schema, reference and configuration rows, sample business rows.
-- Dates are TEXT 'yyyy-MM-dd'; sample dates are relative to today. Flags are 0/1 integers.

CREATE TABLE Company(CompanyName TEXT, CompanyNameEN TEXT, Address TEXT, TEL TEXT);
CREATE TABLE Branch(BranchID TEXT PRIMARY KEY, BranchShort TEXT, BranchName TEXT, BranchNameEN TEXT, Address TEXT, AddressEN TEXT, TEL TEXT, FAX TEXT,
	Mobile TEXT, Email TEXT, BranchManager TEXT, CoagentID TEXT, AccountBranchID TEXT, FSID TEXT, Memo TEXT);
CREATE TABLE Operator(OperatorID TEXT PRIMARY KEY, OperatorName TEXT, OperatorNameEN TEXT, BranchID TEXT, CoagentID TEXT, OperatorTypeID TEXT, RoleID TEXT,
	Phone TEXT, Fax TEXT, Mobile TEXT, EMail TEXT, Msn TEXT, IsOP INTEGER, IsSales INTEGER, EffTime TEXT, ExpTime TEXT, Memo TEXT);
CREATE TABLE Coagent(CoagentID TEXT PRIMARY KEY, CoagentShort TEXT, CoagentNameCN TEXT, CoagentNameEN TEXT, CoagentStatusID TEXT, BranchID TEXT, CountryID TEXT,
	ParentID TEXT, Principal TEXT, CoagentAddressCN TEXT, CoagentAddressEN TEXT, CoagentTel TEXT, CoagentFax TEXT, CoagentMobile TEXT,
	IsCustomer INTEGER, IsAgent INTEGER, IsCarrier INTEGER, IsCargo INTEGER, IsCustomsBroker INTEGER, IsTruck INTEGER, IsCustomerCustoms INTEGER,
	IsShipper INTEGER, IsConsignee INTEGER, IsExpressCompany INTEGER, IsSpecial INTEGER, IsOther INTEGER, IsBranch INTEGER, Memo TEXT);
CREATE TABLE Port(PortID TEXT PRIMARY KEY, PortName TEXT, CountryID TEXT, RegionID TEXT, IsBase INTEGER, Memo TEXT);
CREATE TABLE MoneyType(MoneyTypeID TEXT PRIMARY KEY, MoneyTypeDefCN TEXT, MoneyTypeDefEN TEXT, ExchangeRate REAL, Memo TEXT);
CREATE TABLE JobMode(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE JobSource(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE TransitType(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE TransitMode(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE TransitItem(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE JobStatus(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE PayMode(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE CustomMode(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE TruckMode(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE JobBLType(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE BalanceDirection(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE FeeType(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE StatType(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE CJobSite(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);
CREATE TABLE CJobType(ID TEXT PRIMARY KEY, DefCN TEXT, DefEN TEXT, DefBIG TEXT, Memo TEXT);

-- Configuration: list-bar items of frmStatCenter/frmStatReport, security predicates, report templates, error log.
CREATE TABLE SecuObj(SecuObjID TEXT PRIMARY KEY, SecuObjCatalogID TEXT, SecuObjType TEXT, ParentID TEXT, SecuObjKey TEXT, SecuObjNameCN TEXT, SecuObjNameEN TEXT,
	SecuObjNameBIG TEXT, SecuObjDesc TEXT, Attribute1 TEXT, Attribute2 TEXT, Attribute3 TEXT, Attribute4 TEXT, Attribute5 TEXT,
	IsFirstInGroupOfToolBar INTEGER, IsFirstInGroup INTEGER, IsInToolBar INTEGER, ShortCut TEXT, SN INTEGER, Memo TEXT);
CREATE TABLE SecuString(OperatorID TEXT, SecuKey TEXT, Predicate TEXT, PRIMARY KEY(OperatorID, SecuKey));
CREATE TABLE TemplateType(TemplateTypeID TEXT PRIMARY KEY, TemplateTypeName TEXT, TemplateCatalogID TEXT, TemplateTypeFile TEXT, Memo TEXT);
CREATE TABLE Template(TemplateID TEXT PRIMARY KEY, TemplateTypeID TEXT, SecuObjID TEXT, TemplateDesc TEXT, IsDefault INTEGER NOT NULL DEFAULT 0,
	CoagentID TEXT, TemplateContent BLOB, VersionNumber TEXT, Memo TEXT);
CREATE TABLE ExceptionLog(LogID INTEGER PRIMARY KEY AUTOINCREMENT, LogTime TEXT, ExceptionText TEXT);

-- Business: jobs (the StatJob columns in frmStatJob2's order, then the container counts), trucks, fee lines, accounts, customs jobs.
CREATE TABLE Job(JobID TEXT PRIMARY KEY, JobModeID, TransitTypeID, TransitItemID, HousePayModeID, MasterPayModeID, CustomModeID, TruckModeID, TransitModeID,
	JobBLTypeID, JobSourceID, IsBooking INTEGER, IsDoContainer INTEGER, IsNofify INTEGER, IsDischarged INTEGER, IsDoCustom INTEGER, IsDoBol INTEGER,
	IsDoFill INTEGER, IsDoBalance INTEGER, IsInvoice INTEGER, AgentID, AgentPIC, AgentTEL, AgentFAX, AgentMobile, AgentEmail, AgentMsn,
	CustomerID, CustomerPIC, CustomerTEL, CustomerFAX, CustomerMobile, CustomerEmail, CustomerMsn,
	ShipperID, ShipperAddress, ShipperPIC, ShipperTEL, ShipperFAX, ShipperMobile, ShipperEmail, ShipperMsn, ShipperInfo,
	ConsigneeID, ConsigneeAddress, ConsigneePIC, ConsigneeTEL, ConsigneeFAX, ConsigneeMobile, ConsigneeEmail, ConsigneeMsn, ConsigneeInfo,
	IsSameConsignee INTEGER, NotifyPartyInfo, CargoID, CargoPIC, CargoTEL, CargoFAX, CargoMobile, CargoEmail, CargoMsn, SO, ClosingDate, ETD, ETA,
	CarrierID, CarrierPIC, CarrierTEL, CarrierFAX, CarrierMobile, CarrierEmail, CarrierMsn, VesselName, ShippingLine, POL, POD, MasterBLNo,
	FinalDestination, ShippingMark, ComDescribe, CustomsCompany, CustomsBrokerID, CustomsBrokerPIC, CustomsBrokerTEL, CustomsBrokerFAX,
	CustomsBrokerMobile, CustomsBrokerEmail, CustomsBrokerMsn, ClearanceDate, CavNumber, ReturnDate, ExpressID, ExpressPIC, ExpressTEL, ExpressFAX,
	ExpressMobile, ExpressEmail, ExpressMsn, PostDate, ExpressNo, BranchID, Principal, CoPrincipal, SalesID, SourceID, FinishDate, ContainerInfo,
	ContainerVolume, GrossProfit REAL, SettleFlagDate, SalesCommisionStatusID, JobStatusID, Creator, CreateTime, TimeStamp, Memo, IsAuditing INTEGER,
	HouseBLNo, ReferenceNo, UpdateID, UpdateTime, ContainerSumT REAL, GrossWeight REAL, Measurement REAL, CavHandler, CavRecvDate, CavAgentRetDate,
	CavSignFor, Container20Amount INTEGER, Container40Amount INTEGER, Container40HQAmount INTEGER, Pieces INTEGER);
CREATE TABLE JobTruck(JobID TEXT, TruckerID TEXT, TruckDate TEXT, ContainerInfo TEXT, Memo TEXT, PRIMARY KEY(JobID, TruckerID));
CREATE TABLE JobBalance(JobBalanceID TEXT PRIMARY KEY, JobID TEXT, CoagentID TEXT, BalanceDirectionID TEXT, FeeTypeID TEXT, MoneyTypeID TEXT,
	Price REAL, Quantity REAL, Amount REAL, dt TEXT, Creator TEXT, Memo TEXT);
CREATE TABLE Account(AccountID TEXT PRIMARY KEY, JobID TEXT, CoagentID TEXT, BusiTypeID TEXT, AccountDesc TEXT, BalanceDirectionID TEXT, InvoiceTypeID TEXT,
	InvoiceNo TEXT, InvoiceAmount REAL, IsTaxInvoice INTEGER, InvoiceHeader TEXT, TaxInvoiceID TEXT, TaxInvoiceNo TEXT, AccountMoneyTypeID TEXT,
	AccountAmount REAL, AccountTime INTEGER, AccountDate TEXT, IsAdvancePay INTEGER, FundMoneyTypeID TEXT, FundAmount REAL, FundID TEXT, FundDate TEXT, BranchBankID TEXT,
	CheckNo TEXT, OtherNo TEXT, AccountGroupID TEXT, SourceAccountID TEXT, IsExport INTEGER, ExportID TEXT, AccountBranchID TEXT, IsDispart INTEGER,
	IsPayApply INTEGER, AccountPayApplyID TEXT, IsAccountApply INTEGER, AccountApplyOp TEXT, IsPayAuthorized INTEGER, AuthorizeOp TEXT,
	PayAuthorizedDate TEXT, Creator TEXT, CreateTime TEXT, AccountStatusID TEXT, Memo TEXT);
CREATE TABLE CJob(CJobID TEXT PRIMARY KEY, JobID TEXT, BranchID TEXT, CustomerID TEXT, CoagentID TEXT, CustomsBrokerID TEXT, CJobSiteID TEXT, CJobTypeID TEXT,
	CJobStatusID TEXT, DeclareDate TEXT, CustomsNo TEXT, Pieces INTEGER, GrossWeight REAL, DeclareAmount REAL, CustomsFee REAL, Principal TEXT, Memo TEXT);

-- Reference rows
INSERT INTO Company VALUES('华南通达国际货运代理有限公司', 'South China Tongda International Freight Co., Ltd.', '深圳市福田区深南大道1001号', '0755-88880000');
INSERT INTO Branch VALUES
('SZ','深圳','深圳分公司','Shenzhen Branch','深圳市福田区深南大道1001号','1001 Shennan Rd, Futian, Shenzhen','0755-88880001','0755-88880002','13800000001','sz@tongda.example','赵国华',NULL,'SZ','FS01',NULL),
('GZ','广州','广州分公司','Guangzhou Branch','广州市天河区天河路200号','200 Tianhe Rd, Guangzhou','020-66660001','020-66660002','13800000002','gz@tongda.example','钱立新',NULL,'SZ','FS01',NULL),
('HK','香港','香港分公司','Hong Kong Branch','香港九龙尖沙咀广东道30号','30 Canton Rd, Tsim Sha Tsui, Kowloon','852-27770001','852-27770002','85290000001','hk@tongda.example','孙家明',NULL,'HK','FS02',NULL);
INSERT INTO Operator VALUES
('admin','系统管理员','Administrator','SZ',NULL,'Admin','Admin','0755-88880010','0755-88880002','13900000000','admin@tongda.example','admin@msn.example',1,1,NULL,NULL,NULL),
('op01','张明','Zhang Ming','SZ',NULL,'OP','OP','0755-88880011','0755-88880002','13900000011','zhangming@tongda.example',NULL,1,0,NULL,NULL,NULL),
('op02','李芳','Li Fang','GZ',NULL,'OP','OP','020-66660011','020-66660002','13900000012','lifang@tongda.example',NULL,1,0,NULL,NULL,NULL),
('s01','王强','Wang Qiang','SZ',NULL,'Sales','Sales','0755-88880021','0755-88880002','13900000021','wangqiang@tongda.example',NULL,0,1,NULL,NULL,NULL),
('s02','陈静','Chen Jing','GZ',NULL,'Sales','Sales','020-66660021','020-66660002','13900000022','chenjing@tongda.example',NULL,0,1,NULL,NULL,NULL),
('s03','刘洋','Liu Yang','HK',NULL,'Sales','Sales','852-27770021','852-27770002','85290000023','liuyang@tongda.example',NULL,0,1,NULL,NULL,NULL);
-- CoagentID, short, name CN, name EN, status, branch, country, flags: Customer Agent Carrier Cargo CustomsBroker Truck CustomerCustoms Shipper Consignee
INSERT INTO Coagent(CoagentID,CoagentShort,CoagentNameCN,CoagentNameEN,CoagentStatusID,BranchID,CountryID,CoagentTel,IsCustomer,IsAgent,IsCarrier,IsCargo,
	IsCustomsBroker,IsTruck,IsCustomerCustoms,IsShipper,IsConsignee,IsExpressCompany,IsSpecial,IsOther,IsBranch) VALUES
('C001','华美电子','深圳华美电子有限公司','Shenzhen Huamei Electronics Co., Ltd.','Normal','SZ','CN','0755-26001001',1,0,0,0,0,0,1,1,0,0,0,0,0),
('C002','宏达家具','东莞宏达家具有限公司','Dongguan Hongda Furniture Co., Ltd.','Normal','SZ','CN','0769-22002002',1,0,0,0,0,0,0,1,0,0,0,0,0),
('C003','金穗纺织','广州金穗纺织品进出口公司','Guangzhou Jinsui Textiles Imp. & Exp. Co.','Normal','GZ','CN','020-83003003',1,0,0,0,0,0,1,1,1,0,0,0,0),
('C004','百利玩具','汕头百利玩具实业有限公司','Shantou Baili Toys Industrial Co., Ltd.','Normal','GZ','CN','0754-88004004',1,0,0,0,0,0,0,1,0,0,0,0,0),
('C005','恒通贸易','香港恒通贸易有限公司','Hang Tong Trading (HK) Ltd.','Normal','HK','HK','852-25005005',1,0,0,0,0,0,1,1,1,0,0,0,0),
('C006','新科五金','佛山新科五金制品有限公司','Foshan Xinke Hardware Co., Ltd.','Normal','GZ','CN','0757-86006006',1,0,0,0,0,0,0,1,0,0,0,0,0),
('C007','远星灯饰','中山远星灯饰有限公司','Zhongshan Yuanxing Lighting Co., Ltd.','Stop','SZ','CN','0760-22007007',1,0,0,0,0,0,0,1,0,0,0,0,0),
('A001','太平洋物流','Pacific Logistics Inc. (Los Angeles)','Pacific Logistics Inc.','Normal','SZ','US','1-310-5550101',0,1,0,0,0,0,0,0,0,0,0,0,0),
('A002','欧陆货运','EuroLand Cargo GmbH (Hamburg)','EuroLand Cargo GmbH','Normal','GZ','DE','49-40-5550202',0,1,0,0,0,0,0,0,0,0,0,0,0),
('A003','狮城物流','Lion City Logistics Pte Ltd','Lion City Logistics Pte Ltd','Normal','HK','SG','65-65550303',0,1,0,0,0,0,0,0,0,0,0,0,0),
('K001','中远海运','中远海运集装箱运输有限公司','COSCO Shipping Lines','Normal','SZ','CN','021-65966666',0,0,1,0,0,0,0,0,0,0,0,0,0),
('K002','马士基','马士基航运','Maersk Line','Normal','SZ','DK','0755-25001234',0,0,1,0,0,0,0,0,0,0,0,0,0),
('K003','长荣海运','长荣海运股份有限公司','Evergreen Marine','Normal','GZ','TW','020-38001234',0,0,1,0,0,0,0,0,0,0,0,0,0),
('K004','国际航空','中国国际航空货运','Air China Cargo','Normal','SZ','CN','010-64591234',0,0,1,0,0,0,0,0,0,0,0,0,0),
('G001','盐田拼箱','盐田集运拼箱中心','Yantian CFS Consolidation','Normal','SZ','CN','0755-25201111',0,0,0,1,0,0,0,0,0,0,0,0,0),
('G002','黄埔仓储','黄埔仓储拼箱有限公司','Huangpu Warehousing & CFS','Normal','GZ','CN','020-82201111',0,0,0,1,0,0,0,0,0,0,0,0,0),
('B001','通关报关行','深圳通关报关行','Tongguan Customs Brokerage','Normal','SZ','CN','0755-25301111',0,0,0,0,1,0,0,0,0,0,0,0,0),
('B002','穗海报关','广州穗海报关有限公司','Suihai Customs Brokerage','Normal','GZ','CN','020-82301111',0,0,0,0,1,0,0,0,0,0,0,0,0),
('R001','顺达车队','深圳顺达运输车队','Shunda Trucking','Normal','SZ','CN','0755-25401111',0,0,0,0,0,1,0,0,0,0,0,0,0),
('R002','羊城拖车','广州羊城拖车有限公司','Yangcheng Trucking','Normal','GZ','CN','020-82401111',0,0,0,0,0,1,0,0,0,0,0,0,0);
INSERT INTO Port VALUES('CNYTN','盐田','CN','SCN',1,NULL),('CNSHK','蛇口','CN','SCN',1,NULL),('CNCAN','广州','CN','SCN',1,NULL),('HKHKG','香港','HK','SCN',1,NULL),
('USLAX','洛杉矶','US','NAM',0,NULL),('DEHAM','汉堡','DE','EUR',0,NULL),('NLRTM','鹿特丹','NL','EUR',0,NULL),('SGSIN','新加坡','SG','SEA',0,NULL),('JPTYO','东京','JP','NEA',0,NULL);
INSERT INTO MoneyType VALUES('RMB','人民币','Renminbi',1,NULL),('USD','美元','US Dollar',7.1,NULL),('HKD','港币','HK Dollar',0.91,NULL),('EUR','欧元','Euro',7.8,NULL);
INSERT INTO JobMode VALUES('Import','进口','Import','進口',NULL),('Export','出口','Export','出口',NULL);
INSERT INTO JobSource VALUES('JS001','指定货','Nominated','指定貨',NULL),('JS002','自揽货','Free hand','自攬貨',NULL);
INSERT INTO TransitType VALUES('Sea','海运','Sea','海運',NULL),('Air','空运','Air','空運',NULL);
INSERT INTO TransitMode VALUES('FCL','整箱','FCL','整箱',NULL),('LCL','拼箱','LCL','拼箱',NULL);
INSERT INTO TransitItem VALUES('CYCY','CY-CY','CY-CY','CY-CY',NULL),('CFSCFS','CFS-CFS','CFS-CFS','CFS-CFS',NULL),('DOOR','门到门','Door to door','門到門',NULL);
INSERT INTO JobStatus VALUES('Finish','完成','Finished','完成',NULL),('Normal','正常','Open','正常',NULL);
INSERT INTO PayMode VALUES('PP','预付','Prepaid','預付',NULL),('CC','到付','Collect','到付',NULL);
INSERT INTO CustomMode VALUES('Self','自理报关','Own declaration','自理報關',NULL),('Agent','代理报关','By broker','代理報關',NULL);
INSERT INTO TruckMode VALUES('Self','代拖','Trucking arranged','代拖',NULL),('Customer','客户自拖','Trucking by customer','客戶自拖',NULL);
INSERT INTO JobBLType VALUES('Original','正本提单','Original B/L','正本提單',NULL),('Telex','电放','Telex release','電放',NULL),('SeaWaybill','海运单','Sea waybill','海運單',NULL);
INSERT INTO BalanceDirection VALUES('Receive','应收','Receivable','應收',NULL),('Pay','应付','Payable','應付',NULL);
INSERT INTO FeeType VALUES('OF','海运费','Ocean freight','海運費',NULL),('AF','空运费','Air freight','空運費',NULL),('THC','码头操作费','Terminal handling','碼頭操作費',NULL),
('DOC','文件费','Documentation','文件費',NULL),('CUS','报关费','Customs clearance','報關費',NULL),('TRK','拖车费','Trucking','拖車費',NULL),('COM','代理佣金','Agency commission','代理佣金',NULL);
INSERT INTO StatType VALUES('BAgent','代理','Agent','代理',NULL),('BCustomer','客户','Customer','客戶',NULL),('BBranch','分公司','Branch','分公司',NULL),
('BOP','操作员','Operator','操作員',NULL),('BSales','业务员','Sales','業務員',NULL);
INSERT INTO CJobSite VALUES('HGSZ','深圳海关','Shenzhen Customs','深圳海關',NULL),('HGHP','黄埔海关','Huangpu Customs','黃埔海關',NULL),('HGGZ','广州海关','Guangzhou Customs','廣州海關',NULL);
INSERT INTO CJobType VALUES('EX','出口报关','Export declaration','出口報關',NULL),('IM','进口报关','Import declaration','進口報關',NULL),('TR','转关','Transit declaration','轉關',NULL);

-- Report views: each SecuObj Attribute3 names one (GetStatReport selects from it).
CREATE VIEW StatJob AS SELECT * FROM Job;
CREATE VIEW StatJobBalance AS
SELECT b.JobBalanceID, b.JobID, b.CoagentID, b.BalanceDirectionID, b.FeeTypeID, b.MoneyTypeID, b.Amount, j.BranchID, j.ContainerInfo, j.FinalDestination AS Destination,
	j.ETA, j.ETD, j.HouseBLNo, j.MasterBLNo, j.POD, j.POL, j.Principal, j.SalesID, j.ShippingLine, j.SO, j.VesselName AS Vessel, j.ContainerVolume AS Volume
FROM JobBalance b JOIN Job j ON j.JobID = b.JobID;
-- Accounts as frmStat's UGStat band shows them; ageing (days since AccountDate) of the unpaid balance.
CREATE VIEW VAccount AS
SELECT o.OperatorName AS Sales, c.CoagentShort AS Coagent, pl.PortName AS POLName, pd.PortName AS PODName, a.AccountID, a.CoagentID, a.JobID, a.BusiTypeID,
	a.AccountDesc, j.ReferenceNo, j.SO, j.ETD, j.ETA, j.VesselName, j.ShippingLine, j.POL, j.POD, j.FinalDestination, j.HouseBLNo, j.MasterBLNo, j.ContainerInfo,
	j.ContainerVolume, j.GrossProfit, j.SettleFlagDate, j.SalesCommisionStatusID, j.Principal, j.SalesID, j.JobStatusID, a.BalanceDirectionID, a.InvoiceTypeID,
	a.InvoiceNo, a.InvoiceAmount, a.IsTaxInvoice, a.InvoiceHeader, a.TaxInvoiceID, a.TaxInvoiceNo, a.AccountMoneyTypeID, a.AccountAmount,
	(a.BalanceDirectionID='Receive')*a.AccountAmount AS Debit, (a.BalanceDirectionID='Pay')*a.AccountAmount AS Credit,
	(M='RMB')*a.AccountAmount AS AccountAmountRMB, (M='USD')*a.AccountAmount AS AccountAmountUSD, (M='HKD')*a.AccountAmount AS AccountAmountHKD,
	(M='EUR')*a.AccountAmount AS AccountAmountEUR, round(a.AccountAmount*R,2) AS AccountAmountCONVERT,
	(A='1')*Bal AS AccountAmountLess30, (A='1' AND M='RMB')*Bal AS AccountAmountRMBLess30, (A='1' AND M='USD')*Bal AS AccountAmountUSDLess30,
	(A='1' AND M='HKD')*Bal AS AccountAmountHKDLess30, (A='1' AND M='EUR')*Bal AS AccountAmountEURLess30, (A='1')*round(Bal*R,2) AS AccountAmountCONVERTLess30,
	(A='2')*Bal AS AccountAmount30TO60, (A='2' AND M='RMB')*Bal AS AccountAmountRMB30TO60, (A='2' AND M='USD')*Bal AS AccountAmountUSD30TO60,
	(A='2' AND M='HKD')*Bal AS AccountAmountHKD30TO60, (A='2' AND M='EUR')*Bal AS AccountAmountEUR30TO60, (A='2')*round(Bal*R,2) AS AccountAmountCONVERT30TO60,
	(A='3')*Bal AS AccountAmount60TO90, (A='3' AND M='RMB')*Bal AS AccountAmountRMB60TO90, (A='3' AND M='USD')*Bal AS AccountAmountUSD60TO90,
	(A='3' AND M='HKD')*Bal AS AccountAmountHKD60TO90, (A='3' AND M='EUR')*Bal AS AccountAmountEUR60TO90, (A='3')*round(Bal*R,2) AS AccountAmountCONVERT60TO90,
	(A='4')*Bal AS AccountAmountMore90, (A='4' AND M='RMB')*Bal AS AccountAmountRMBMore90, (A='4' AND M='USD')*Bal AS AccountAmountUSDMore90,
	(A='4' AND M='HKD')*Bal AS AccountAmountHKDMore90, (A='4' AND M='EUR')*Bal AS AccountAmountEURMore90, (A='4')*round(Bal*R,2) AS AccountAmountCONVERTMore90,
	a.AccountTime, a.AccountDate, a.IsAdvancePay, a.FundMoneyTypeID, a.FundAmount, (M='RMB')*a.FundAmount AS FundAmountRMB, (M='USD')*a.FundAmount AS FundAmountUSD,
	(M='HKD')*a.FundAmount AS FundAmountHKD, (M='EUR')*a.FundAmount AS FundAmountEUR, round(a.FundAmount*R,2) AS FundAmountCONVERT, a.FundID, a.FundDate,
	a.BranchBankID, a.CheckNo, a.OtherNo, a.AccountGroupID, a.SourceAccountID, a.IsExport, a.ExportID, j.BranchID, a.AccountBranchID, a.IsDispart, a.IsPayApply,
	a.AccountPayApplyID, a.IsAccountApply, a.AccountApplyOp, a.IsPayAuthorized, a.AuthorizeOp, a.PayAuthorizedDate, a.Creator, a.CreateTime, a.AccountStatusID,
	a.Memo, j.CustomerID, j.CarrierID, j.ClosingDate, j.TransitTypeID, j.TransitModeID, Bal AS Balance, Age
FROM (SELECT a.*, CASE WHEN Age<30 THEN '1' WHEN Age<60 THEN '2' WHEN Age<90 THEN '3' ELSE '4' END AS A
	FROM (SELECT a.*, a.AccountMoneyTypeID AS M, IFNULL(m.ExchangeRate,1) AS R, round(a.AccountAmount-IFNULL(a.FundAmount,0),2) AS Bal,
		CAST(julianday('now','localtime','start of day')-julianday(a.AccountDate) AS INTEGER) AS Age
		FROM Account a LEFT JOIN MoneyType m ON m.MoneyTypeID = a.AccountMoneyTypeID) a) a
	JOIN Job j ON j.JobID = a.JobID LEFT JOIN Operator o ON o.OperatorID = j.SalesID LEFT JOIN Coagent c ON c.CoagentID = a.CoagentID
	LEFT JOIN Port pl ON pl.PortID = j.POL LEFT JOIN Port pd ON pd.PortID = j.POD;
CREATE VIEW RptJobProfit AS
SELECT j.JobID, j.JobModeID, j.TransitTypeID, j.TransitModeID, j.JobSourceID, j.BranchID, b.BranchShort AS BranchName, j.SalesID, s.OperatorName AS SalesName,
	j.Principal, p.OperatorName AS PrincipalName, j.CustomerID, cu.CoagentShort AS CustomerName, j.AgentID, ag.CoagentShort AS AgentName, j.CarrierID,
	ca.CoagentShort AS CarrierName, j.POL, j.POD, j.VesselName, j.ShippingLine, j.ETD, j.ClosingDate, j.CreateTime, j.SettleFlagDate, j.JobStatusID,
	j.ContainerInfo, j.Container20Amount, j.Container40Amount, j.Container40HQAmount, j.ContainerSumT, j.GrossWeight, j.Measurement,
	IFNULL((SELECT round(SUM(x.Amount*m.ExchangeRate),2) FROM JobBalance x JOIN MoneyType m ON m.MoneyTypeID=x.MoneyTypeID WHERE x.JobID=j.JobID AND x.BalanceDirectionID='Receive'),0) AS Income,
	IFNULL((SELECT round(SUM(x.Amount*m.ExchangeRate),2) FROM JobBalance x JOIN MoneyType m ON m.MoneyTypeID=x.MoneyTypeID WHERE x.JobID=j.JobID AND x.BalanceDirectionID='Pay'),0) AS Cost,
	j.GrossProfit
FROM Job j LEFT JOIN Branch b ON b.BranchID=j.BranchID LEFT JOIN Operator s ON s.OperatorID=j.SalesID LEFT JOIN Operator p ON p.OperatorID=j.Principal
	LEFT JOIN Coagent cu ON cu.CoagentID=j.CustomerID LEFT JOIN Coagent ag ON ag.CoagentID=j.AgentID LEFT JOIN Coagent ca ON ca.CoagentID=j.CarrierID;
CREATE VIEW RptAccount AS
SELECT AccountID, JobID, BranchID, AccountBranchID, SalesID, Sales AS SalesName, CoagentID, Coagent AS CoagentName, CustomerID, CarrierID, BalanceDirectionID,
	AccountMoneyTypeID, AccountAmount, AccountAmountCONVERT, FundAmount, FundAmountCONVERT, Balance, round(Balance*AccountAmountCONVERT/NULLIF(AccountAmount,0),2) AS BalanceCONVERT,
	AccountAmountCONVERTLess30, AccountAmountCONVERT30TO60, AccountAmountCONVERT60TO90, AccountAmountCONVERTMore90, Age, AccountTime, AccountDate, FundDate, SettleFlagDate,
	CreateTime, ClosingDate, JobStatusID
FROM VAccount;
-- C202, R202, R203: each account on every day AsOfDate it was open (dated by then, not yet paid), with its balance and age on that day; days up to a year ahead.
CREATE VIEW RptAccountOpen AS
WITH RECURSIVE d(AsOfDate) AS (SELECT min(AccountDate) FROM Account UNION ALL SELECT date(AsOfDate,'+1 day') FROM d WHERE AsOfDate < date('now','localtime','+1 year'))
SELECT AccountID, JobID, BranchID, AccountBranchID, SalesID, SalesName, CoagentID, CoagentName, CustomerID, CarrierID, BalanceDirectionID, AccountMoneyTypeID,
	AccountAmount, AccountAmountCONVERT, AccountAmount AS Balance, AccountAmountCONVERT AS BalanceCONVERT, (D<30)*AccountAmountCONVERT AS AccountAmountCONVERTLess30,
	(D>=30 AND D<60)*AccountAmountCONVERT AS AccountAmountCONVERT30TO60, (D>=60 AND D<90)*AccountAmountCONVERT AS AccountAmountCONVERT60TO90,
	(D>=90)*AccountAmountCONVERT AS AccountAmountCONVERTMore90, D AS Age, AccountTime, AccountDate, FundDate, SettleFlagDate, CreateTime, ClosingDate, JobStatusID, AsOfDate
FROM (SELECT r.*, d.AsOfDate, CAST(julianday(d.AsOfDate)-julianday(r.AccountDate) AS INTEGER) AS D
	FROM d JOIN RptAccount r ON r.AccountDate <= d.AsOfDate AND (r.FundDate IS NULL OR r.FundDate > d.AsOfDate));
CREATE VIEW RptJobFee AS
SELECT b.JobBalanceID, b.JobID, b.dt, j.BranchID, j.SalesID, j.JobStatusID, b.CoagentID, c.CoagentShort AS CoagentName, b.BalanceDirectionID, b.FeeTypeID,
	f.DefCN AS FeeName, b.MoneyTypeID, b.Price, b.Quantity, b.Amount, round(b.Amount*m.ExchangeRate,2) AS AmountCONVERT
FROM JobBalance b JOIN Job j ON j.JobID=b.JobID LEFT JOIN Coagent c ON c.CoagentID=b.CoagentID LEFT JOIN FeeType f ON f.ID=b.FeeTypeID
	LEFT JOIN MoneyType m ON m.MoneyTypeID=b.MoneyTypeID;
CREATE VIEW RptJobTruck AS
SELECT t.JobID, t.TruckerID, tc.CoagentShort AS TruckerName, t.TruckDate, j.BranchID, j.SalesID, j.CustomerID, cu.CoagentShort AS CustomerName, j.ETD,
	j.ClosingDate, j.SettleFlagDate, j.JobStatusID, j.POL, t.ContainerInfo, j.ContainerSumT,
	IFNULL((SELECT SUM(x.Amount) FROM JobBalance x WHERE x.JobID=t.JobID AND x.CoagentID=t.TruckerID AND x.FeeTypeID='TRK'),0) AS TruckFee
FROM JobTruck t JOIN Job j ON j.JobID=t.JobID LEFT JOIN Coagent tc ON tc.CoagentID=t.TruckerID LEFT JOIN Coagent cu ON cu.CoagentID=j.CustomerID;
CREATE VIEW RptCJob AS
SELECT c.CJobID, c.JobID, c.BranchID, b.BranchShort AS BranchName, c.CustomerID, cu.CoagentShort AS CustomerName, c.CoagentID, c.CustomsBrokerID,
	br.CoagentShort AS CustomsBrokerName, c.CJobSiteID, s.DefCN AS CJobSiteName, c.CJobTypeID, t.DefCN AS CJobTypeName, c.CJobStatusID, c.DeclareDate,
	c.CustomsNo, c.Pieces, c.GrossWeight, c.DeclareAmount, c.CustomsFee, c.Principal
FROM CJob c LEFT JOIN Branch b ON b.BranchID=c.BranchID LEFT JOIN Coagent cu ON cu.CoagentID=c.CustomerID LEFT JOIN Coagent br ON br.CoagentID=c.CustomsBrokerID
	LEFT JOIN CJobSite s ON s.ID=c.CJobSiteID LEFT JOIN CJobType t ON t.ID=c.CJobTypeID;
CREATE VIEW RptCoagent AS
SELECT c.CoagentID, c.CoagentShort, c.CoagentNameCN, c.CoagentNameEN, c.CoagentStatusID, c.BranchID, b.BranchShort AS BranchName, c.CoagentTel,
	c.IsCustomer, c.IsCustomerCustoms, (SELECT COUNT(*) FROM Job j WHERE j.CustomerID=c.CoagentID) AS JobCount,
	IFNULL((SELECT SUM(ContainerSumT) FROM Job j WHERE j.CustomerID=c.CoagentID),0) AS ContainerSumT,
	IFNULL((SELECT SUM(GrossProfit) FROM Job j WHERE j.CustomerID=c.CoagentID),0) AS GrossProfit
FROM Coagent c LEFT JOIN Branch b ON b.BranchID=c.BranchID;

-- Configuration rows. Attribute1/2: WHERE templates with ^Key^ placeholders; Attribute3: the view; Attribute4: filter buttons 'column|caption|...';
-- Attribute5: frmStatCenter: condition panel digit + option values for Init; frmStatReport: the condition tab 0..6.
-- frmStatCenter doubles quotes inside placeholder values, so its option sets get plain values (All/Finish/Normal) and Con3's predicates are compared as text.
INSERT INTO SecuObj(SecuObjID,SecuObjCatalogID,SecuObjType,ParentID,SecuObjKey,SecuObjNameCN,SecuObjNameEN,SN,Attribute1,Attribute2,Attribute3,Attribute4,Attribute5) VALUES
('CG1','CtrlItem','frmStatCenter.ULB',NULL,'CenterBusiness','业务统计','Business',1,NULL,NULL,NULL,NULL,NULL),
('CG2','CtrlItem','frmStatCenter.ULB',NULL,'CenterFinance','财务统计','Finance',2,NULL,NULL,NULL,NULL,NULL),
('CG3','CtrlItem','frmStatCenter.ULB',NULL,'CenterOther','其他统计','Other',3,NULL,NULL,NULL,NULL,NULL),
('C101','CtrlItem','frmStatCenter.ULB','CG1','C101','作业毛利明细','Job profit',1,
	'SettleFlagDate BETWEEN ''^BegDate^'' AND ''^EndDate^'' AND (''^JobStatusID^''=''All'' OR JobStatusID=''^JobStatusID^'')',NULL,'RptJobProfit',
	'CustomerID|客户|SalesID|业务员|BranchID|分公司|CarrierID|船公司','0|UOSJobStatus(All:Finish:Normal)'),
('C102','CtrlItem','frmStatCenter.ULB','CG1','C102','截关作业统计','Jobs by closing date',2,
	'ClosingDate BETWEEN ''^BegDate^'' AND ''^EndDate^'' AND (''^JobStatusID^''=''All'' OR JobStatusID=''^JobStatusID^'')',NULL,'RptJobProfit',
	'AgentID|代理|CarrierID|船公司','6|UOSJobStatus(All:Finish:Normal)'),
('C103','CtrlItem','frmStatCenter.ULB','CG1','C103','业务量统计','Job volume',3,
	'^DateManner^ BETWEEN ''^BegDate^'' AND ''^EndDate^'' AND (''^JobStatusID^''=''All'' OR JobStatusID=''^JobStatusID^'')',NULL,'RptJobProfit',
	'CustomerID|客户|SalesID|业务员','2|UOSDateManner(SettleFlagDate:CreateTime:ClosingDate),UOSJobStatus(All:Finish:Normal)'),
('C104','CtrlItem','frmStatCenter.ULB','CG1','C104','拖车业务统计','Trucking',4,
	'ETD BETWEEN ''^BegDate^'' AND ''^EndDate^'' AND (''^JobStatusID^''=''All'' OR JobStatusID=''^JobStatusID^'')',NULL,'RptJobTruck',
	'TruckerID|车队|CustomerID|客户','9|UOSJobStatus(All:Finish:Normal)'),
('C201','CtrlItem','frmStatCenter.ULB','CG2','C201','销售回款统计','Collections by sales',1,
	'^DateManner^ BETWEEN ''^BegDate^'' AND ''^EndDate^'' AND (''^JobStatusID^''=''All'' OR JobStatusID=''^JobStatusID^'')',
	'FundDate BETWEEN ''^FundBegDate^'' AND ''^FundEndDate^''','RptAccount','SalesID|业务员|CoagentID|结算单位',
	'1|UOSDateManner(SettleFlagDate:CreateTime:ClosingDate),UOSJobStatus(All:Finish:Normal)'),
('C202','CtrlItem','frmStatCenter.ULB','CG2','C202','应收应付余额','Open balances',2,
	'AsOfDate = ''^FundEndDate^''','AccountBranchID=''^AccountBranchID^''','RptAccountOpen','CoagentID|结算单位|BalanceDirectionID|收付','5|'),
('C203','CtrlItem','frmStatCenter.ULB','CG2','C203','费用明细统计','Fee lines',3,
	'dt BETWEEN ''^BegDate^'' AND ''^EndDate^''',NULL,'RptJobFee','FeeTypeID|费用|CoagentID|结算单位|MoneyTypeID|币种','7|'),
('C301','CtrlItem','frmStatCenter.ULB','CG3','C301','报关业务统计','Customs jobs',1,
	'DeclareDate BETWEEN ''^BegDate^'' AND ''^EndDate^'' AND (''^CJobStatusID^''=''All'' OR CJobStatusID=''^CJobStatusID^'') AND ''^CBranchID^'' IN (''1=1'',''BranchID=''''''||BranchID||'''''''') AND ''^CustomerID^'' IN (''1=1'',''CustomerID=''''''||CustomerID||'''''''') AND ''^CJobSiteID^'' IN (''1=1'',''CJobSiteID=''''''||CJobSiteID||'''''''') AND ''^CJobTypeID^'' IN (''1=1'',''CJobTypeID=''''''||CJobTypeID||'''''''')',
	NULL,'RptCJob','CustomerID|客户|CJobSiteID|关区|CJobTypeID|报关类型','4|UOSCJobStatus(All:Finish:Normal)'),
('RG1','CtrlItem','frmStatReport.ULB',NULL,'ReportBusiness','业务报表','Business',1,NULL,NULL,NULL,NULL,NULL),
('RG2','CtrlItem','frmStatReport.ULB',NULL,'ReportFinance','财务报表','Finance',2,NULL,NULL,NULL,NULL,NULL),
('RG3','CtrlItem','frmStatReport.ULB',NULL,'ReportOther','其他报表','Other',3,NULL,NULL,NULL,NULL,NULL),
('R101','CtrlItem','frmStatReport.ULB','RG1','R101','作业毛利表','Job profit',1,
	'SettleFlagDate BETWEEN ''^BegDate^'' AND ''^EndDate^'' AND ^JobStatusID^',NULL,'RptJobProfit','CustomerID|客户|SalesID|业务员|BranchID|分公司','0'),
('R102','CtrlItem','frmStatReport.ULB','RG1','R102','截关作业表','Jobs by closing date',2,
	'ClosingDate BETWEEN ''^BegDate^'' AND ''^EndDate^'' AND ^JobStatusID^',NULL,'RptJobProfit','CarrierID|船公司|AgentID|代理','6'),
('R103','CtrlItem','frmStatReport.ULB','RG1','R103','客户资料表','Customers',3,'IsCustomer=1',NULL,'RptCoagent','BranchID|分公司','3'),
('R201','CtrlItem','frmStatReport.ULB','RG2','R201','收款统计表','Collections',1,
	'SettleFlagDate BETWEEN ''^BegDate^'' AND ''^EndDate^'' AND ^JobStatusID^','FundDate BETWEEN ''^FundBegDate^'' AND ''^FundEndDate^''','RptAccount',
	'SalesID|业务员|CoagentID|结算单位','1'),
('R202','CtrlItem','frmStatReport.ULB','RG2','R202','应收未收表','Open receivables',2,
	'SettleFlagDate BETWEEN ''^BegDate^'' AND ''^EndDate^'' AND ^JobStatusID^ AND BalanceDirectionID=''Receive''',
	'AsOfDate = ''^FundEndDate^''','RptAccountOpen','CoagentID|客户|SalesID|业务员','2'),
('R203','CtrlItem','frmStatReport.ULB','RG2','R203','账龄分析表','Ageing',3,
	'AsOfDate = ''^FundEndDate^''','AccountBranchID=''^AccountBranchID^''','RptAccountOpen','CoagentID|结算单位|BalanceDirectionID|收付','5'),
('R301','CtrlItem','frmStatReport.ULB','RG3','R301','报关作业表','Customs jobs',1,
	'DeclareDate BETWEEN ''^BegDate^'' AND ''^EndDate^'' AND ^CJobStatusID^ AND ^CBranchID^ AND ^CustomerID^ AND ^CJobSiteID^ AND ^CJobTypeID^',NULL,'RptCJob',
	'CustomerID|客户|CJobSiteID|关区','4');
-- Security predicates per operator and key (form Name, its first 10 letters for frmStatTrendOfCustomer, or SecuObjID); none set = "".
INSERT INTO SecuString VALUES('admin','frmStatJob2','1=1'),('admin','frmStatBusi','BranchID=''SZ'''),('admin','frmStatTrendOfBranch','1=1'),
('admin','frmStatTre','1=1'),('admin','C101','BranchID IN (''SZ'',''GZ'')'),('admin','R202','BranchID=''^BranchID^'''),
('op01','frmStatJob2','Principal=''op01'''),('op01','frmStatBusi','BranchID=''SZ'''),('s01','frmStatJob2','SalesID=''s01'''),('s01','frmStatTrendOfSales','SalesID=''s01''');
INSERT INTO TemplateType VALUES('StatJob','作业清单','Report','StatJob.rpx',NULL),('StatJobBal','作业费用清单','Report','StatJobBal.rpx',NULL),
('StatReport','统计报表','Print','StatReport.rpx',NULL),('StatSales','箱量统计表','Print','StatSales.rpx',NULL),('StatVAcct','应收应付统计表','Print','StatVAcct.rpx',NULL);
INSERT INTO Template(TemplateID,TemplateTypeID,SecuObjID,TemplateDesc,IsDefault,VersionNumber) VALUES
('T1','StatReport','C101','作业毛利明细',1,'1'),('T2','StatReport','C201','销售回款统计',1,'1'),('T3','StatReport','R101','作业毛利表',1,'1'),
('T4','StatReport','R101','作业毛利表(简)',0,'1'),('T5','StatReport','R203','账龄分析表',1,'1'),('T6','StatSales',NULL,'箱量统计表',1,'1'),
('T7','StatVAcct',NULL,'应收应付统计表',1,'1'),('T8','StatJob',NULL,'作业清单',1,'1'),('T9','StatJobBal',NULL,'作业费用清单',1,'1');
-- frmStatCenter: a print template for every item (C101 has two), and the fee lines restricted to the operator's branch.
INSERT INTO Template(TemplateID,TemplateTypeID,SecuObjID,TemplateDesc,IsDefault,VersionNumber) VALUES
('TC101','StatReport','C101','作业毛利明细(简)',0,'1'),('TC102','StatReport','C102','截关作业统计',1,'1'),('TC103','StatReport','C103','业务量统计',1,'1'),
('TC104','StatReport','C104','拖车业务统计',1,'1'),('TC202','StatReport','C202','应收应付余额',1,'1'),('TC203','StatReport','C203','费用明细统计',1,'1'),
('TC301','StatReport','C301','报关业务统计',1,'1');
INSERT INTO SecuString VALUES('admin','C203','BranchID=''^BranchID^''');
INSERT INTO Template(TemplateID,TemplateTypeID,SecuObjID,TemplateDesc,IsDefault,VersionNumber) VALUES('TR102','StatReport','R102','截关作业表',1,'1'),
('TR103','StatReport','R103','客户资料表',1,'1'),('TR201','StatReport','R201','收款统计表',1,'1'),('TR202','StatReport','R202','应收未收表',1,'1'),('TR301','StatReport','R301','报关作业表',1,'1');

-- Sample jobs: 36 over the current and the last six months (m = months back), spread over branches, sales, customers, carriers and modes.
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i+1 FROM n WHERE i<36),
a AS (SELECT i, (i*5)%7 AS m, CASE WHEN i%5<2 THEN 'SZ' WHEN i%5<4 THEN 'GZ' ELSE 'HK' END AS br,
	CASE WHEN i%4=3 THEN 'Import' ELSE 'Export' END AS md, CASE WHEN i%6=4 THEN 'Air' ELSE 'Sea' END AS tt FROM n),
b AS (SELECT a.*, CASE WHEN tt='Air' OR i%3=2 THEN 'LCL' ELSE 'FCL' END AS tm,
	CASE WHEN m=0 THEN date('now','localtime','start of month') ELSE date('now','localtime','start of month','-'||m||' months','+'||((i*11)%27)||' days') END AS sd,
	CASE br WHEN 'SZ' THEN 'CNYTN' WHEN 'GZ' THEN 'CNCAN' ELSE 'HKHKG' END AS home,
	CASE i%5 WHEN 0 THEN 'USLAX' WHEN 1 THEN 'DEHAM' WHEN 2 THEN 'NLRTM' WHEN 3 THEN 'SGSIN' ELSE 'JPTYO' END AS far FROM a),
c AS (SELECT b.*, CASE WHEN tm='FCL' THEN 1+i%2 ELSE 0 END AS c20, CASE WHEN tm='FCL' THEN (i+1)%2 ELSE 0 END AS c40,
	CASE WHEN tm='FCL' AND i%4=0 THEN 1 ELSE 0 END AS c40hq FROM b)
INSERT INTO Job(JobID, JobModeID, TransitTypeID, TransitItemID, HousePayModeID, MasterPayModeID, CustomModeID, TruckModeID, TransitModeID, JobBLTypeID, JobSourceID,
	IsBooking, IsDoContainer, IsNofify, IsDischarged, IsDoCustom, IsDoBol, IsDoFill, IsDoBalance, IsInvoice, AgentID, CustomerID, CustomerPIC, CustomerTEL,
	ShipperID, ConsigneeID, IsSameConsignee, CargoID, SO, ClosingDate, ETD, ETA, CarrierID, VesselName, ShippingLine, POL, POD, MasterBLNo, FinalDestination,
	ComDescribe, CustomsBrokerID, BranchID, Principal, SalesID, FinishDate, ContainerInfo, ContainerVolume, SettleFlagDate, SalesCommisionStatusID,
	JobStatusID, Creator, CreateTime, IsAuditing, HouseBLNo, ReferenceNo, ContainerSumT, GrossWeight, Measurement, Container20Amount, Container40Amount,
	Container40HQAmount, Pieces)
SELECT printf('J%s%03d', br, i), md, tt, CASE tm WHEN 'FCL' THEN 'CYCY' ELSE CASE tt WHEN 'Air' THEN 'DOOR' ELSE 'CFSCFS' END END,
	CASE i%2 WHEN 0 THEN 'PP' ELSE 'CC' END, 'PP', CASE i%4 WHEN 0 THEN 'Self' ELSE 'Agent' END, CASE (i/2)%3 WHEN 0 THEN 'Self' ELSE 'Customer' END, tm,
	CASE i%3 WHEN 0 THEN 'Original' WHEN 1 THEN 'Telex' ELSE 'SeaWaybill' END, CASE i%2 WHEN 0 THEN 'JS001' ELSE 'JS002' END,
	1, tm='FCL', 1, m>0, i%4<>0, 1, 1, m>0, m>1, printf('A%03d', 1+(i/2)%3), printf('C%03d', 1+(i*i+i/4)%6), '联系人'||i, printf('0755-2600%04d', i),
	CASE md WHEN 'Export' THEN printf('C%03d', 1+(i*i+i/4)%6) END, CASE md WHEN 'Import' THEN printf('C%03d', 1+(i*i+i/4)%6) END, 0, CASE tm WHEN 'LCL' THEN printf('G%03d', 1+i%2) END,
	printf('SO%07d', 2400000+i*37), date(sd,'-14 days'), date(sd,'-12 days'), date(sd,'-12 days','+'||(14+i%10)||' days'),
	CASE WHEN tt='Air' THEN 'K004' ELSE printf('K%03d', 1+(i/3)%3) END,
	CASE WHEN tt='Air' THEN 'CA'||(1000+i*7) ELSE CASE (i/3)%3 WHEN 0 THEN 'COSCO PRIDE' WHEN 1 THEN 'MAERSK ESSEN' ELSE 'EVER GLORY' END END,
	printf('%03d%s', 10+i*3, CASE md WHEN 'Export' THEN 'W' ELSE 'E' END),
	CASE md WHEN 'Export' THEN home ELSE far END, CASE md WHEN 'Export' THEN far ELSE home END, printf('MB%s%08d', br, 30000000+i*1731),
	(SELECT PortName FROM Port WHERE PortID = CASE md WHEN 'Export' THEN far ELSE home END),
	CASE i%4 WHEN 0 THEN '电子产品' WHEN 1 THEN '家具' WHEN 2 THEN '纺织品' ELSE '五金制品' END, printf('B%03d', 1+i%2), br,
	CASE br WHEN 'GZ' THEN 'op02' ELSE 'op01' END, CASE br WHEN 'SZ' THEN CASE i%2 WHEN 0 THEN 's01' ELSE 'admin' END WHEN 'GZ' THEN 's02' ELSE 's03' END,
	CASE WHEN m>0 AND i%6<>0 THEN sd END,
	trim(CASE WHEN c20>0 THEN c20||'x20GP ' ELSE '' END||CASE WHEN c40>0 THEN c40||'x40GP ' ELSE '' END||CASE WHEN c40hq>0 THEN c40hq||'x40HQ' ELSE '' END),
	CASE tm WHEN 'FCL' THEN (c20+c40+c40hq)||'柜' ELSE tm END, sd, CASE WHEN m>1 THEN 'Finish' ELSE 'Normal' END,
	CASE WHEN m>0 AND i%6<>0 THEN 'Finish' ELSE 'Normal' END, CASE br WHEN 'GZ' THEN 'op02' ELSE 'op01' END, date(sd,'-26 days'), m>1,
	printf('HB%s%05d', br, 10000+i), printf('REF%04d', i), c20+2*(c40+c40hq),
	CASE WHEN tm='FCL' THEN (c20+2*(c40+c40hq))*9500+(i*131)%3000 WHEN tt='Air' THEN 200+(i*53)%900 ELSE 800+(i*97)%4000 END,
	CASE WHEN tm='FCL' THEN (c20+2*(c40+c40hq))*28+i%9 WHEN tt='Air' THEN 1.5+i%5 ELSE 3+(i*7)%20 END, c20, c40, c40hq, 100+(i*37)%400
FROM c;
INSERT INTO JobTruck SELECT JobID, CASE BranchID WHEN 'GZ' THEN 'R002' ELSE 'R001' END, ClosingDate, ContainerInfo, NULL FROM Job WHERE TruckModeID='Self' AND TransitModeID='FCL';
-- Fee lines: receivables from the customer, payables to carrier, broker, trucker and agent.
INSERT INTO JobBalance(JobBalanceID,JobID,CoagentID,BalanceDirectionID,FeeTypeID,MoneyTypeID,Price,Quantity,Amount,dt,Creator)
SELECT JobID||'-R1', JobID, CustomerID, 'Receive', CASE TransitTypeID WHEN 'Air' THEN 'AF' ELSE 'OF' END, 'USD', p, q, round(p*q,2), ETD, Principal FROM
	(SELECT j.*, CASE WHEN TransitModeID='FCL' THEN 950+(CAST(substr(JobID,4) AS INTEGER)%5)*60 WHEN TransitTypeID='Air' THEN 3.2 ELSE 48 END AS p,
		CASE WHEN TransitModeID='FCL' THEN ContainerSumT WHEN TransitTypeID='Air' THEN GrossWeight ELSE Measurement END AS q FROM Job j)
UNION ALL SELECT JobID||'-R2', JobID, CustomerID, 'Receive', 'THC', 'RMB', CASE TransitModeID WHEN 'FCL' THEN 850 ELSE 65 END,
	CASE TransitModeID WHEN 'FCL' THEN ContainerSumT ELSE max(Measurement,1) END, round(CASE TransitModeID WHEN 'FCL' THEN 850*ContainerSumT ELSE 65*max(Measurement,1) END,2), ETD, Principal FROM Job
UNION ALL SELECT JobID||'-R3', JobID, CustomerID, 'Receive', 'DOC', 'RMB', 450, 1, 450, ETD, Principal FROM Job
UNION ALL SELECT JobID||'-R4', JobID, CustomerID, 'Receive', 'CUS', 'RMB', 300, 1, 300, ETD, Principal FROM Job WHERE CustomModeID='Agent'
UNION ALL SELECT JobID||'-R5', JobID, CustomerID, 'Receive', 'TRK', 'RMB', 1300, ContainerSumT, 1300*ContainerSumT, ETD, Principal FROM Job WHERE JobID IN (SELECT JobID FROM JobTruck)
UNION ALL SELECT JobID||'-P1', JobID, CarrierID, 'Pay', CASE TransitTypeID WHEN 'Air' THEN 'AF' ELSE 'OF' END, 'USD', p, q, round(p*q,2), ETD, Principal FROM
	(SELECT j.*, CASE WHEN TransitModeID='FCL' THEN 780 WHEN TransitTypeID='Air' THEN 2.6 ELSE 36 END AS p,
		CASE WHEN TransitModeID='FCL' THEN ContainerSumT WHEN TransitTypeID='Air' THEN GrossWeight ELSE Measurement END AS q FROM Job j)
UNION ALL SELECT JobID||'-P2', JobID, CarrierID, 'Pay', 'THC', 'RMB', CASE TransitModeID WHEN 'FCL' THEN 790 ELSE 55 END,
	CASE TransitModeID WHEN 'FCL' THEN ContainerSumT ELSE max(Measurement,1) END, round(CASE TransitModeID WHEN 'FCL' THEN 790*ContainerSumT ELSE 55*max(Measurement,1) END,2), ETD, Principal FROM Job
UNION ALL SELECT JobID||'-P3', JobID, CustomsBrokerID, 'Pay', 'CUS', 'RMB', 180, 1, 180, ETD, Principal FROM Job WHERE CustomModeID='Agent'
UNION ALL SELECT j.JobID||'-P4', j.JobID, t.TruckerID, 'Pay', 'TRK', 'RMB', 1050, j.ContainerSumT, 1050*j.ContainerSumT, j.ETD, j.Principal FROM Job j JOIN JobTruck t ON t.JobID=j.JobID
UNION ALL SELECT JobID||'-P5', JobID, AgentID, 'Pay', 'COM', CASE AgentID WHEN 'A002' THEN 'EUR' ELSE 'USD' END, 25, max(ContainerSumT,1), 25*max(ContainerSumT,1), ETD, Principal FROM Job WHERE JobModeID='Export';
UPDATE Job SET GrossProfit = (SELECT round(SUM(CASE b.BalanceDirectionID WHEN 'Receive' THEN 1 ELSE -1 END*b.Amount*m.ExchangeRate),2)
	FROM JobBalance b JOIN MoneyType m ON m.MoneyTypeID=b.MoneyTypeID WHERE b.JobID=Job.JobID);
-- Accounts: one per job, party, direction and currency; most older ones paid (FundDate) some weeks after settlement.
INSERT INTO Account(AccountID,JobID,CoagentID,BusiTypeID,AccountDesc,BalanceDirectionID,InvoiceTypeID,InvoiceNo,InvoiceAmount,IsTaxInvoice,InvoiceHeader,
	AccountMoneyTypeID,AccountAmount,AccountTime,AccountDate,IsAdvancePay,FundMoneyTypeID,FundAmount,FundID,FundDate,IsExport,AccountBranchID,IsDispart,IsPayApply,
	IsAccountApply,IsPayAuthorized,Creator,CreateTime,AccountStatusID)
SELECT printf('AC%05d', k), JobID, CoagentID, TransitTypeID, Descr, Dir, CASE Dir WHEN 'Receive' THEN 'VAT' END, CASE Dir WHEN 'Receive' THEN printf('INV%06d', 100000+k) END,
	CASE Dir WHEN 'Receive' THEN Amt END, Dir='Receive', CASE Dir WHEN 'Receive' THEN CustName END, Cur, Amt, CASE Dir WHEN 'Receive' THEN 30 ELSE 60 END, SettleFlagDate, 0, Cur,
	CASE WHEN Fd IS NOT NULL THEN Amt END, CASE WHEN Fd IS NOT NULL THEN printf('FD%05d', k) END, Fd, 0, AccBr, 0, 0, 0, Dir='Pay', 'admin', SettleFlagDate, 'Normal'
FROM (SELECT x.*, CASE WHEN k%4<>0 AND date(SettleFlagDate,'+'||(15+k%35)||' days') <= date('now','localtime') THEN date(SettleFlagDate,'+'||(15+k%35)||' days') END AS Fd
	FROM (SELECT row_number() OVER (ORDER BY b.JobID, b.BalanceDirectionID DESC, b.CoagentID, b.MoneyTypeID) AS k, b.JobID, b.CoagentID, b.BalanceDirectionID AS Dir,
			b.MoneyTypeID AS Cur, round(SUM(b.Amount),2) AS Amt, j.SettleFlagDate, j.TransitTypeID, br.AccountBranchID AS AccBr,
			group_concat(f.DefCN, '、') AS Descr, cu.CoagentNameCN AS CustName
		FROM JobBalance b JOIN Job j ON j.JobID=b.JobID JOIN Branch br ON br.BranchID=j.BranchID LEFT JOIN FeeType f ON f.ID=b.FeeTypeID
			LEFT JOIN Coagent cu ON cu.CoagentID=b.CoagentID
		GROUP BY b.JobID, b.CoagentID, b.BalanceDirectionID, b.MoneyTypeID) x);
-- Customs jobs: 15 over the last seven months.
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i+1 FROM n WHERE i<15)
INSERT INTO CJob SELECT printf('CJ%03d', i), (SELECT JobID FROM (SELECT JobID, row_number() OVER (ORDER BY JobID) AS r FROM Job WHERE CustomModeID='Agent') WHERE r=i),
	CASE i%3 WHEN 0 THEN 'SZ' WHEN 1 THEN 'GZ' ELSE 'HK' END, CASE i%3 WHEN 0 THEN 'C001' WHEN 1 THEN 'C003' ELSE 'C005' END,
	CASE i%3 WHEN 0 THEN 'C001' WHEN 1 THEN 'C003' ELSE 'C005' END, printf('B%03d', 1+i%2), CASE i%3 WHEN 0 THEN 'HGSZ' WHEN 1 THEN 'HGHP' ELSE 'HGGZ' END,
	CASE i%4 WHEN 0 THEN 'IM' WHEN 3 THEN 'TR' ELSE 'EX' END, CASE WHEN i%5=0 THEN 'Normal' ELSE 'Finish' END,
	date('now','localtime','start of month','-'||(i%7)||' months','+'||((i*7)%25)||' days'), printf('5316%014d', 20240000000+i*977), 50+i*13, 1200.5+i*310,
	15000+i*2300, 300, CASE i%3 WHEN 1 THEN 'op02' ELSE 'op01' END, NULL FROM n;
-- frmCustomRptViewer: a Report-catalog type besides StatJob/StatJobBal, whose reports read the fee lines (GetJobBalanceByCondition; the condition window's Test tab).
INSERT INTO TemplateType VALUES('Test','费用明细','Report','JobBalance.rpx',NULL);
INSERT INTO Template(TemplateID,TemplateTypeID,SecuObjID,TemplateDesc,IsDefault,VersionNumber) VALUES('T10','Test',NULL,'费用明细',1,'1');
