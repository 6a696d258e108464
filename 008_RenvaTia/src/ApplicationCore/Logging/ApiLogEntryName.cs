// The program's files import both Selteza.Shared.Net (where the log entry's interface stands under the same name) and
// RenvaTia.ApplicationCore.Logging; by the plain name ApiLogEntry they mean the log entry itself.
global using ApiLogEntry = RenvaTia.ApplicationCore.Logging.ApiLogEntry;
