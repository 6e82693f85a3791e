/*
 * Shared string and size constants. Service and process names come in pairs for each request type,
 * response codes mark success or failure, and the maximums size the CommonBase arrays.
 */
namespace CaptionService
{
    public class Const
    {
        public const string execptLog = "execpt.log";
        /// <summary>
        /// Name of the ODBC data source whose DBQ registry value DAO uses as the database file
        /// path.
        /// </summary>
        public const string ODBC_BWCFG = "bwdb_access";

        /// <summary>
        /// Each SERVICE name is paired with the PROCESS name below it. The EDC download reuses the
        /// production EDC service name and differs only in its process name.
        /// </summary>
        public const string SERVICE_CHANGE_STATUS_NAME = "change_machine_status";
        public const string PROCESS_CHANGE_STATUS_NAME = "change.machine.status.process";
        public const string SERVICE_PRODUCT_EDC_NAME = "production_edc";
        public const string PROCESS_PRODUCT_EDC_NAME = "production.edc.process";
        public const string SERVICE_PARAMETER_CHECK_NAME = "parameter_check";
        public const string PROESS_PARAMETER_CHECK_NAME = "parameter.check.process";
        public const string SERVICE_REMOTE_COMMAND_NAME = "remote_command";
        public const string PROESS_REMOTE_COMMAND_NAME = "remote.command.process";
        public const string SERVICE_EDC_DOWNLOAD_NAME = "production_edc";
        public const string PROESS_EDC_DOWNLOAD_NAME = "production.edc.download.process";
        public const string SERVICE_GET_LIST_NAME = "api.tags.get";

        public const string COMMAND_RESET_MACHINE_COUNTER = "001";

        /// <summary>
        /// Response status codes are three-character strings, so compare them as strings, not
        /// numbers.
        /// </summary>
        public const string SRV_RESPONSE_FAIL = "100";
        public const string SRV_RESPONSE_SUCCESS = "000";

        public const int MAX_ERROR_MSG = 300;
        /// <summary>
        /// These sizes set the CommonBase arrays.
        /// </summary>
        public const int MAX_COUNTER = 100;
        public const int MAX_ATTRNO = 100;
        public const int MAX_SEND_UD = 100;
        public const int MAX_DOWNLOAD_UD = 100;
        public const int MAX_SEND_STANDARD_TAG = 100;
        public const int MAX_DOWNLOAD_STANDARD_TAG = 100;
        public const int MAX_COMMAND_RESET = 100;
        public const int MAX_LOG_NUMBER = 1000;
    }
}
