// The foundation configuration classes stand in this sub-namespace; many callers import only
// DRALADEX.Core.Services.DBManager.FoundationDB, where the other version of the app kept them.
// The alias makes the app's configuration manager (the one the bootstrapper registers) win over
// the foundation library's one of the same name.
global using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
global using IFoundationConfigurationManager = DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB.IFoundationConfigurationManager;
