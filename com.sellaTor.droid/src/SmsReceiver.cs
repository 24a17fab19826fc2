/*
 * Pulls an activation code out of incoming SMS messages and hands it to the app. OnReceive unpacks
 * the raw PDUs from the broadcast and builds an SmsMessage from each. It passes each message body
 * to CheckActivationCode, which returns the text after a configured marker, and forwards any
 * non-empty result to OnActivationCodeReceived.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Telephony;

namespace com.sellaTor.droid
{
	public class SmsReceiver : BroadcastReceiver
	{
		public static readonly string INTENT_ACTION = "android.provider.Telephony.SMS_RECEIVED";

		public override void OnReceive(Context context, Intent intent)
		{
			try
			{
				if (intent.Action != INTENT_ACTION)
				{
					return;
				}

				var bundle = intent.Extras;
				if (bundle == null)
				{
					return;
				}

				var pdusObj = JNIEnv.GetArray<Java.Lang.Object>(bundle.Get("pdus").Handle);
				SmsMessage[] messages = new SmsMessage[pdusObj.Length];
				// Each PDU is parsed and checked on its own, so a code split across the parts of a
				// long message is not joined.
				for (int i = 0; i < messages.Length; i++)
				{
					byte[] byteData = new byte[JNIEnv.GetArrayLength(pdusObj[i].Handle)];
					JNIEnv.CopyArray(pdusObj[i].Handle, byteData);

					messages[i] = SmsMessage.CreateFromPdu(byteData);
					string msg = messages[i].MessageBody;
					if (!string.IsNullOrEmpty(msg))
					{
						msg = CheckActivationCode(msg);
						if (!string.IsNullOrEmpty(msg))
						{
							OnActivationCodeReceived(msg);
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		private string CheckActivationCode(string msg)
		{
			try
			{
				var str = DorvoRioApp.Instance.Settings.ActivationCodeFirstChart;
				var index = msg.IndexOf(str, StringComparison.Ordinal);

				if (index == -1)
				{
					return string.Empty;
				}

				// Keeps the text from the first marker onward and removes every copy of the
				// marker; with marker "Code:", the body "Your Code: 1234" becomes "Code: 1234",
				// then " 1234", then "1234".
				var activationCode = msg.Substring(index).Replace(str, "").Trim();
				return !string.IsNullOrEmpty(activationCode) ? activationCode : string.Empty;
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		private void OnActivationCodeReceived(string activationCode)
		{
			DorvoRioApp.Instance.ActivationCodeReceived(activationCode);
		}

	}
}
