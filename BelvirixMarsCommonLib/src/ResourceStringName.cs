namespace Belvirix.Mars.CommonLib
{
	/// <summary>
	/// Resource strings, looked up by ResourceMgr.getResString under the key in each member's
	/// StringValue. Aliases carry the key of the member they stand for, because ResourceMgr reads the
	/// attribute of whichever name ToString gives for the value.
	/// </summary>
	public enum ResourceStringName
	{
		[StringValue("AppFullName")]
		AppFullName,
		[StringValue("AppName")]
		AppName,
		[StringValue("AppName3")]
		AppName3,
		[StringValue("PresetFileExtension")]
		PresetFileExtension,
		[StringValue("FileExtension")]
		FileExtension,
		[StringValue("HelpFile")]
		HelpFile,
		[StringValue("Error_Title")]
		Error_Title,
		[StringValue("MESSAGE_BOX_WARNING")]
		MESSAGE_BOX_WARNING,
		[StringValue("STR_VALIDATION")]
		STR_VALIDATION,
		[StringValue("DeleteDialogTitleStr")]
		DeleteDialogTitleStr,
		// The same values under the names other callers use.
		[StringValue("AppFullName")]
		MSG_APP_NAME = AppFullName,
		[StringValue("AppFullName")]
		APPLICATION_NAME = AppFullName,
		[StringValue("AppFullName")]
		STR_APP_NAME = AppFullName,
		[StringValue("AppFullName")]
		productNameEx = AppFullName,
		[StringValue("AppFullName")]
		APP_NAME = AppFullName,
		[StringValue("AppFullName")]
		MESSAGE_BOX_TITLE = AppFullName,
		[StringValue("AppFullName")]
		BROADCAST_MESSAGE = AppFullName,
		[StringValue("FileExtension")]
		STR_FILE_DESC = FileExtension,
		[StringValue("FileExtension")]
		fileExtension = FileExtension,
		[StringValue("HelpFile")]
		APPLICATION_CHM = HelpFile,
		[StringValue("Error_Title")]
		IDS_SYSTEM_ERROR = Error_Title
	}
}
