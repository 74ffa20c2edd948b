/// <summary>
/// Three transmit stages in order: DataBegin is 0, DataSlice is 1 and DataEnd is 2.
/// </summary>
public enum eSubCmd_TransmitStage
{
	DataBegin = 0,
	DataSlice = 1,
	DataEnd = 2,
}
