// Stands in for the MIFARE card reader SDK (the API.MF_* calls RFID_Management and CustomerRFIDForm make): the reader is
// there but no card is on it, so the request for a card fails and every later step, which needs a
// selected and authenticated card, fails too. As with the SDK, 0 is success and anything else an error.
public static class API
{
    /// <summary> no card answered the request </summary>
    public const int NoCard = 1;

    /// <summary> Opens the reader's serial port; the reader is there, so it opens. </summary>
    public static int MF_InitComm(string portName, int baudRate)
    {
        return 0;
    }

    /// <summary> Closes the reader's serial port. </summary>
    public static int MF_ExitComm()
    {
        return 0;
    }

    /// <summary> Puts the card in the field to sleep; with no card there is nothing to do. </summary>
    public static int MF_Halt(int icdev)
    {
        return 0;
    }

    /// <summary> Sounds the reader's buzzer for the given time. </summary>
    public static int MF_ControlBuzzer(int icdev, int time)
    {
        return 0;
    }

    /// <summary> Sets the reader's two lamps. </summary>
    public static int MF_ControlLED(int icdev, int green, int red)
    {
        return 0;
    }

    /// <summary> Asks the reader for a card in its field; none is there. </summary>
    public static int MF_Request(int icdev, int mode, ref byte cardType)
    {
        return NoCard;
    }

    /// <summary> Reads the serial number of the card found by MF_Request. </summary>
    public static int MF_Anticoll(int icdev, ref byte serial)
    {
        return NoCard;
    }

    /// <summary> Selects the card with the given serial number. </summary>
    public static int MF_Select(int icdev, ref byte serial)
    {
        return NoCard;
    }

    /// <summary> Loads the six-byte sector key into the reader; the reader takes it with or without a card. </summary>
    public static int MF_LoadKey(int icdev, ref byte key)
    {
        return 0;
    }

    /// <summary> Authenticates a block of the selected card with the loaded key. </summary>
    public static int MF_Authentication(int icdev, int mode, int blockNo, ref byte serial)
    {
        return NoCard;
    }

    /// <summary> Reads blocks of the authenticated card into the buffer; no card, so the buffer is left as it is. </summary>
    public static int MF_Read(int icdev, int blockNo, int blocks, ref byte data)
    {
        return NoCard;
    }

    /// <summary> Writes blocks of the authenticated card from the buffer. </summary>
    public static int MF_Write(int icdev, int blockNo, int blocks, ref byte data)
    {
        return NoCard;
    }
}
