using System;
using System.IO.Ports;
using System.Windows.Forms;
using Jalrevio.Data;

namespace Jalrevio.Enterprise.Common
{
	/// <summary>
	/// The desk card reader of the registration forms: a serial reader set up in the client file
	/// (element regreader: comport, comspeed, comparity, comdatabits, comstopbits). Each line it
	/// sends is a card number, handed to SysEnv.Application.SetCardNumber on the owner's thread.
	/// Without a regreader element (or when the port can't be opened) there is no reader.
	/// </summary>
	public class RegReader : IDisposable
	{
		private readonly IRegReaderOwner _owner;
		private SerialPort _port;

		public RegReader(IRegReaderOwner owner)
		{
			_owner = owner;
			try
			{
				XmlFileManager.StarXmlAttributeList attributes = new XmlFileManager().GetAttributes(SysConstant.Path.ClientFile, SysConstant.RegisterReader.RegReader);
				string portName;
				if (attributes == null || !attributes.TryGetValue(SysConstant.RegisterReader.ComPort, out portName) || portName.Trim().Length == 0)
					return;

				_port = new SerialPort(portName.Trim(),
					Setting(attributes, SysConstant.RegisterReader.ComSpeed, 9600),
					(Parity)Setting(attributes, SysConstant.RegisterReader.ComParity, (int)Parity.None),
					Setting(attributes, SysConstant.RegisterReader.ComDatabits, 8),
					(StopBits)Setting(attributes, SysConstant.RegisterReader.ComStopbits, (int)StopBits.One));
				_port.NewLine = "\r";
				_port.DataReceived += new SerialDataReceivedEventHandler(Port_DataReceived);
				_port.Open();
			}
			catch (Exception)
			{
				// no client file, no such port, or the port is taken: the form works without a reader
				Dispose();
			}
		}

		private static int Setting(XmlFileManager.StarXmlAttributeList attributes, string name, int defaultValue)
		{
			string value;
			int number;
			if (attributes.TryGetValue(name, out value) && int.TryParse(value, out number))
				return number;
			return defaultValue;
		}

		private void Port_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			SerialPort port = _port;
			if (port == null)
				return;
			string cardNumber;
			try
			{
				cardNumber = port.ReadLine().Trim('\r', '\n', ' ', '\x02', '\x03');
			}
			catch (Exception)
			{
				return;
			}
			if (cardNumber.Length == 0)
				return;

			Control control = _owner as Control;
			if (control != null && control.IsHandleCreated && control.InvokeRequired)
				control.BeginInvoke(new Action<string>(SysEnv.Application.SetCardNumber), cardNumber);
			else
				SysEnv.Application.SetCardNumber(cardNumber);
		}

		public void Dispose()
		{
			SerialPort port = _port;
			_port = null;
			if (port != null)
			{
				port.DataReceived -= new SerialDataReceivedEventHandler(Port_DataReceived);
				if (port.IsOpen)
					port.Close();
				port.Dispose();
			}
		}
	}
}
