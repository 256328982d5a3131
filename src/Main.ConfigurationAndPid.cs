/*
 * Handles the configuration and PID-tuning actions of the main form. These actions are restoring
 * start-up register values, writing the gear-teeth register, saving and loading register sets as
 * XML, and turning trackbar, numeric box, indicator widget and button input into register writes.
 * Every device write becomes a WrittenItem that is enqueued on UpdatedItems.WrittenItems while
 * holding that queue's SyncRoot. Block writes carry a byte count followed by high-then-low
 * register bytes, and they are split into two requests when longer than
 * UpdatedItems.MaxHoldingRegisterRequestLength. PID controls set a per-index flag on mouse down
 * and clear it after queuing the write on mouse up, and they exchange values as tenths.
 */
namespace SpeedGovernorConfiguration
{
  using System;
  using System.Collections.Generic;
  using System.Collections;
  using System.Drawing;
  using System.Windows.Forms;
  using System.IO.Ports;
  using System.Linq;

  using BaseTerm;

  public partial class Main : Form
  {
    #region SG300

    /// <summary>
    /// Writes _startUpConfigRegisterValues back to the holding registers, starting at
    /// HoldingRegistersStartId. It only queues the writes and waits for nothing. When the register
    /// count exceeds the per-request limit, it queues two requests in address order. Otherwise it
    /// queues one request covering all registers.
    /// </summary>
    private void restoreStratUpValuesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ushort secondRequestLength;
      if (UpdatedItems.HoldingRegisterLength > UpdatedItems.MaxHoldingRegisterRequestLength)
      {
        // For example, with 41 registers and a limit of 30, this first item carries registers 0 to
        // 29 in 61 bytes: a count byte of 60 plus 60 data bytes. The second item then carries the
        // remaining 11 registers, starting at address HoldingRegistersStartId + 30.
        var writtenItem0 = new WrittenItem(
          ModbusFunctionConstants.WriteMultipleHoldingRegisters,
          UpdatedItems.HoldingRegistersStartId,
          UpdatedItems.MaxHoldingRegisterRequestLength,
          UpdatedItems.RestoreStartUpValuesWrite)
                          {
                            DataArray =
                              new byte[(UpdatedItems.MaxHoldingRegisterRequestLength * 2) +
                                       1]
                          };

        writtenItem0.DataArray[0] = (byte)(UpdatedItems.MaxHoldingRegisterRequestLength * 2);
        for (var i = 0; i < UpdatedItems.MaxHoldingRegisterRequestLength; i++)
        {
          // Each 16-bit value is split high byte first. For example, 0x1234 is stored as 0x12 at
          // the odd offset and 0x34 right after it.
          writtenItem0.DataArray[(i * 2) + 1] = (byte)((_startUpConfigRegisterValues[i] >> 8) & 0xFF);
          writtenItem0.DataArray[(i * 2) + 2] = (byte)(_startUpConfigRegisterValues[i] & 0xFF);
        }

        // The queue is shared with every other producer in this file, and each producer takes this
        // same SyncRoot lock before enqueuing. Enqueuing the first block before the second keeps
        // the two writes in ascending address order.
        lock (((ICollection)UpdatedItems.WrittenItems).SyncRoot)
        {
          UpdatedItems.WrittenItems.Enqueue(writtenItem0);
        }

        // The second request takes the registers left over after the first and starts right
        // after the first block.
        secondRequestLength = (ushort)(UpdatedItems.HoldingRegisterLength - UpdatedItems.MaxHoldingRegisterRequestLength);
        var writtenItem1 = new WrittenItem(
          ModbusFunctionConstants.WriteMultipleHoldingRegisters,
          (ushort)(UpdatedItems.HoldingRegistersStartId + UpdatedItems.MaxHoldingRegisterRequestLength),
          secondRequestLength,
          UpdatedItems.RestoreStartUpValuesSecondWrite) { DataArray = new byte[(secondRequestLength * 2) + 1] };
        writtenItem1.DataArray[0] = (byte)(secondRequestLength * 2);

        for (var i = 0; i < secondRequestLength; i++)
        {
          // The source index is offset by the first block's length, so this loop picks up at the
          // first register the first request did not carry.
          writtenItem1.DataArray[(i * 2) + 1] =
            (byte)((_startUpConfigRegisterValues[UpdatedItems.MaxHoldingRegisterRequestLength + i] >> 8) & 0xFF);
          writtenItem1.DataArray[(i * 2) + 2] =
            (byte)(_startUpConfigRegisterValues[UpdatedItems.MaxHoldingRegisterRequestLength + i] & 0xFF);
        }

        lock (((ICollection)UpdatedItems.WrittenItems).SyncRoot)
        {
          UpdatedItems.WrittenItems.Enqueue(writtenItem1);
        }
      }
      else
      {
        // The whole register set fits in one request, so a single item tagged
        // RestoreStartUpValuesWrite is enough.
        var writtenItem = new WrittenItem(
          ModbusFunctionConstants.WriteMultipleHoldingRegisters,
          UpdatedItems.HoldingRegistersStartId,
          UpdatedItems.HoldingRegisterLength,
          UpdatedItems.RestoreStartUpValuesWrite)
                          {
                            DataArray =
                              new byte[
                              (UpdatedItems.HoldingRegisterLength * 2) + 1]
                          };

        // First byte is 2x number of high/low bytes pairs
        writtenItem.DataArray[0] = (byte)(UpdatedItems.HoldingRegisterLength * 2);
        for (var i = 0; i < UpdatedItems.HoldingRegisterLength; i++)
        {
          writtenItem.DataArray[(i * 2) + 1] = (byte)((_startUpConfigRegisterValues[i] >> 8) & 0xFF);
          writtenItem.DataArray[(i * 2) + 2] = (byte)(_startUpConfigRegisterValues[i] & 0xFF);
        }

        lock (((ICollection)UpdatedItems.WrittenItems).SyncRoot)
        {
          UpdatedItems.WrittenItems.Enqueue(writtenItem);
        }
      }
    }
    
    // Set register 61 based on gear tooth and position mode
    private void WriteGearTeethRegister()
    {
      // Queues a one-register write to address 61 whose high byte is the position mode and whose
      // low byte is the gear-tooth count. Each is masked to 8 bits, so a tooth count of 300 is
      // sent as 44. It returns without writing if the gear-teeth text is not a valid ushort.
      ushort gearTeeth;
      if (!ushort.TryParse(numericUpDownGearteeth.Text, out gearTeeth))
      {
        return;
      }

      int positionMode;
      // The position mode is the first character of the combo text, so an item whose text starts
      // with "2" gives mode 2. Nothing is written when no item is selected, when that character is
      // not a digit, or while _readDeviceTimer is stopped.
      if ((comboBoxPositionMode.SelectedIndex < 0) ||
          (!int.TryParse(comboBoxPositionMode.Text.Substring(0, 1), out positionMode)) ||
          (!_readDeviceTimer.Enabled))
      {
        return;
      }

      // Byte 0 is 2, the byte count for one register, followed by the high byte and then the low
      // byte.
      var writtenItem = new WrittenItem(
        ModbusFunctionConstants.WriteMultipleHoldingRegisters,
        61,
        1,
        UpdatedItems.GearTeethWrite)
                          {
                            DataArray =
                              new byte[]
                                {
                                  2,
                                  (byte)(0xFF & positionMode),
                                  (byte)(0xFF & gearTeeth)
                                }
                          };

      lock (((ICollection)UpdatedItems.WrittenItems).SyncRoot)
      {
        UpdatedItems.WrittenItems.Enqueue(writtenItem);
      }
    }

    /// <summary>
    /// Fires only when the user commits a selection, so the register is written on a real user
    /// choice rather than on every programmatic index change.
    /// </summary>
    private void comboBoxPositionMode_SelectionChangeCommitted(object sender, EventArgs e)
    {
      WriteGearTeethRegister();
    }

    /// <summary>
    /// Asks for a file name and then writes the controller type, the firmware version and a block
    /// of holding-register values as XML. Clearing ActiveControl first takes focus off whatever
    /// control is being edited before values are collected. Cancelling the dialog returns without
    /// writing.
    /// </summary>
    private void saveConfigurationSettingsStripMenuItem_Click(object sender, EventArgs e)
    {
      ActiveControl = null;
      var saveFileDialog = new SaveFileDialog();
      // The default name joins _controllerTypeName with a local time stamp to the second, so
      // repeated saves get different names.
      var s = DateTime.Now.ToString("yyyyMMdd_HHmmss");

      saveFileDialog.FileName = _controllerTypeName + "_" + s + ".xml";
      saveFileDialog.Filter = "XML File|*.xml";
      saveFileDialog.OverwritePrompt = true;

      var result = saveFileDialog.ShowDialog(this);
      if (DialogResult.OK != result)
      {
        return;
      }

      UpdatedItems.ConfigurationSaveFilePath = saveFileDialog.FileName;
      try
      {
        // The document is Configuration containing ControllerType, FirmwareVersion and
        // HoldingRegisters. HoldingRegisters holds StartAddress, Length and Values.
        // loadConfigurationToolStripMenuItem_Click expects the elements in this same order.
        using (var writer = System.Xml.XmlWriter.Create(UpdatedItems.ConfigurationSaveFilePath))
        {
          writer.WriteStartDocument();
          writer.WriteStartElement("Configuration");

          writer.WriteElementString("ControllerType", _controllerType.ToString());
          writer.WriteElementString("FirmwareVersion", _firmwareVersion.ToString());

          writer.WriteStartElement("HoldingRegisters");
          writer.WriteElementString("StartAddress", UpdatedItems.HoldingRegistersStartId.ToString());
          // The device and firmware tests here are the same ones used to size regValues below and
          // to compute writeRegLength when loading. Length must equal the number of registers
          // encoded in Values, or the load rejects the file.
          ushort length = UpdatedItems.HoldingRegisterLength;
          // Load Settings - Write Holding Register R152 (R252 or R352 depends on firmware) (length increased)
          // Complete Reset - Controller Type
          if ((_firmwareVersion >= 151 && _controllerType == BaseTerm.ModbusFunctionConstants.Hsg100DeviceId) ||
              (_firmwareVersion >= 151 && _firmwareVersion < 304 && _controllerType == BaseTerm.ModbusFunctionConstants.HsmhsgDeviceId) ||
              (_firmwareVersion >= 151 && _controllerType == BaseTerm.ModbusFunctionConstants.Smhsg200DeviceId) ||
              (DeviceControllerType == ControllerType.SMSG100))
          {
            length = (ushort)(UpdatedItems.HoldingRegisterLength + 1);
          }
          if (_firmwareVersion >= 304 && _controllerType == BaseTerm.ModbusFunctionConstants.HsmhsgDeviceId)
          {
            length = (ushort)(UpdatedItems.HoldingRegisterLength + 1);
          }
          // SG300 from firmware 927 stores 12 extra registers after the standard block.
          if ((DeviceControllerType == ControllerType.SG300) && (_firmwareVersion >= 927))
          {
            length = (ushort)(length + 12);
          }
          writer.WriteElementString("Length", length.ToString());

          // Two bytes per register. The array grows by 2 bytes for one extra register, or by 24
          // bytes for the 12 SG300 registers, under the same tests that changed Length.
          var regValues = new byte[UpdatedItems.HoldingRegisterLength * 2];
          // Load Settings - Write Holding Register R152 (R252 or R352 depends on firmware) (length increased)
          if ((_firmwareVersion >= 151 && _controllerType == BaseTerm.ModbusFunctionConstants.Hsg100DeviceId) ||
              (_firmwareVersion >= 151 && _firmwareVersion < 304 && _controllerType == BaseTerm.ModbusFunctionConstants.HsmhsgDeviceId) ||
              (_firmwareVersion >= 151 && _controllerType == BaseTerm.ModbusFunctionConstants.Smhsg200DeviceId) ||
              (DeviceControllerType == ControllerType.SMSG100))
          {
            regValues = new byte[(UpdatedItems.HoldingRegisterLength * 2) + 2];
          }
          if (_firmwareVersion >= 304 && _controllerType == BaseTerm.ModbusFunctionConstants.HsmhsgDeviceId)
          {
            regValues = new byte[(UpdatedItems.HoldingRegisterLength * 2) + 2];
          }
          if ((DeviceControllerType == ControllerType.SG300) && (_firmwareVersion >= 927))
          {
            regValues = new byte[(UpdatedItems.HoldingRegisterLength * 2) + 24];
          }

          // The first HoldingRegisterLength registers come from _configRegisterValuesToSave. At
          // index HoldingRegisterLength, the matching device branch stores one advanced register
          // and breaks, because that is the last slot. For example, with 41 standard registers on
          // an HSG100 from firmware 151, the array has 84 bytes and register 41 comes from
          // _configHSG100AdvancedRegisterValuesToSave[1].
          for (var i = 0; i < (regValues.Length / 2); i++)
          {
            // Load Settings - Write Holding Register R152 (R252 or R352 depends on firmware)
            // Complete Reset - HSG100 with firmware >= 1.5.1
            if ((i == UpdatedItems.HoldingRegisterLength) && (_firmwareVersion >= 151) &&
                (_controllerType == BaseTerm.ModbusFunctionConstants.Hsg100DeviceId))
            {
              regValues[i * 2] = (byte)(_configHSG100AdvancedRegisterValuesToSave[1] >> 8);
              regValues[i * 2 + 1] = (byte)(_configHSG100AdvancedRegisterValuesToSave[1] & 0xFF);
              break;
            }
            if ((i == UpdatedItems.HoldingRegisterLength) && (_firmwareVersion >= 151) && (_firmwareVersion < 304) &&
                (_controllerType == BaseTerm.ModbusFunctionConstants.HsmhsgDeviceId))
            {
              regValues[i * 2] = (byte)(_configHSG100AdvancedRegisterValuesToSave[1] >> 8);
              regValues[i * 2 + 1] = (byte)(_configHSG100AdvancedRegisterValuesToSave[1] & 0xFF);
              break;
            }
            if ((i == UpdatedItems.HoldingRegisterLength) && (_firmwareVersion >= 304) &&
                (_controllerType == BaseTerm.ModbusFunctionConstants.HsmhsgDeviceId))
            {
              // For this device from firmware 304, the extra register comes from element 3 of the
              // advanced array instead of element 1.
              regValues[i * 2] = (byte)(_configHSG100AdvancedRegisterValuesToSave[3] >> 8);
              regValues[i * 2 + 1] = (byte)(_configHSG100AdvancedRegisterValuesToSave[3] & 0xFF);
              break;
            }
            // Complete Reset - SSG300
            if ((i == UpdatedItems.HoldingRegisterLength) && (_controllerType == BaseTerm.ModbusFunctionConstants.Ssg300DeviceId))
            {
              regValues[i * 2] = (byte)(_configHSG100AdvancedRegisterValuesToSave[1] >> 8);
              regValues[i * 2 + 1] = (byte)(_configHSG100AdvancedRegisterValuesToSave[1] & 0xFF);
              break;
            }
            if ((i == UpdatedItems.HoldingRegisterLength) && (_firmwareVersion >= 151) &&
                (_controllerType == BaseTerm.ModbusFunctionConstants.Smhsg200DeviceId))
            {
              regValues[i * 2] = (byte)(_configHSG100AdvancedRegisterValuesToSave[1] >> 8);
              regValues[i * 2 + 1] = (byte)(_configHSG100AdvancedRegisterValuesToSave[1] & 0xFF);
              break;
            }

            // SG300 field calibration
            if ((i >= UpdatedItems.HoldingRegisterLength) && (DeviceControllerType == ControllerType.SG300) && (_firmwareVersion >= 927))
            {
              // The extra SG300 registers are read from the start of
              // _configSG300LCCRegisterValuesToSave. For example, with 41 standard registers, file
              // registers 41 to 52 come from elements 0 to 11.
              regValues[i * 2] = (byte)(_configSG300LCCRegisterValuesToSave[i - UpdatedItems.HoldingRegisterLength] >> 8);
              regValues[i * 2 + 1] = (byte)(_configSG300LCCRegisterValuesToSave[i - UpdatedItems.HoldingRegisterLength] & 0xFF);
            }
            else
            {
              regValues[i * 2] = (byte)(_configRegisterValuesToSave[i] >> 8);
              regValues[i * 2 + 1] = (byte)(_configRegisterValuesToSave[i] & 0xFF);
            }
          }

          // The loader reads this text back as hex with four characters per register and decodes
          // it with StringToByteArray.
          writer.WriteElementString("Values", ModbusUtility.ByteArrayToString(regValues));

          writer.WriteEndElement();
          writer.WriteEndElement();

          writer.WriteEndDocument();
        }

        // Reached only after the using block has disposed the writer, so the file is complete when
        // success is reported.
        OnModbusInfoChanged("Done saving configuration file.", Color.Navy);
      }
      catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException)
      {
        // Only I/O and access errors are caught here. Any other exception from writing propagates
        // to the caller.
        MessageBox.Show(ex.Message);
        OnModbusInfoChanged("Failed saving configuration file.", Color.Red);
      }
    }

    /// <summary>
    /// Reads an XML file in the format written by saveConfigurationSettingsStripMenuItem_Click,
    /// checks it against the connected device, and queues the register writes. Nothing is written
    /// to the device unless all six header elements were read in order and every check on the
    /// Values element passes.
    /// </summary>
    private void loadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
    {
      ActiveControl = null;
      var openFileDialog = new OpenFileDialog();

      openFileDialog.Filter = "XML File|*.xml";

      var result = openFileDialog.ShowDialog(this);

      if (DialogResult.OK != result)
      {
        return;
      }

      // Setting XmlResolver to null stops the reader from resolving external resources such as a
      // referenced DTD.
      using (var reader = new System.Xml.XmlTextReader(openFileDialog.FileName))
      {
        reader.XmlResolver = null;

        // elementCount acts as an order counter. Configuration takes it to 1, a parsed
        // ControllerType to 2, a parsed FirmwareVersion to 3, HoldingRegisters to 4, a parsed
        // StartAddress to 5 and a parsed Length to 6. An element that arrives out of order, or
        // fails to parse, leaves the counter where it was.
        var elementCount = 0;

        ushort startAddress = 0;
        ushort regLength = 0;

        var controllerType = 0;
        var firmwareVersion = 0;

        while (reader.Read())
        {
          if (reader.IsStartElement())
          {
            switch (reader.Name)
            {
              case "Configuration":
                elementCount++;
                break;

              case "ControllerType":
                // ReadString consumes the element text whether or not the counter accepts it, so
                // the reader moves on either way.
                var controllerTypeValue = reader.ReadString();
                if (1 == elementCount)
                {
                  if (!int.TryParse(controllerTypeValue, out controllerType))
                  {
                    // A failed parse exits the switch without advancing the counter, so every
                    // later element is ignored and the file is reported as not matching.
                    break;
                  }

                  elementCount++;
                }

                break;

              case "FirmwareVersion":
                var firmwareVersionValue = reader.ReadString();
                if (2 == elementCount)
                {
                  // The file's firmware version only advances the counter. The expected register
                  // count below is computed from the connected device's _firmwareVersion.
                  if (!int.TryParse(firmwareVersionValue, out firmwareVersion))
                  {
                    break;
                  }

                  elementCount++;
                }

                break;

              // This element advances the counter unconditionally, even when the earlier elements
              // were rejected. In that case the counter still cannot reach 6 in the expected
              // order.
              case "HoldingRegisters":
                elementCount++;
                break;

              case "StartAddress":
                var startAddressValue = reader.ReadString();
                if ((4 == elementCount) && (ushort.TryParse(startAddressValue, out startAddress)))
                {
                  elementCount++;
                }

                break;

              case "Length":
                var lengthValue = reader.ReadString();
                if ((5 == elementCount) && (ushort.TryParse(lengthValue, out regLength)))
                {
                  elementCount++;
                }

                break;

              // The expected register count for the connected device is worked out before the
              // counter check. The same device and firmware tests as the save path add 1 register,
              // or 12 for SG300 from firmware 927.
              case "Values":
                // Holding register expected length - maybe firmware dependent
                var valuesValue = reader.ReadString();
                
                // For most configurations 1 extra register needs to be written.
                // Holding_Register_Length + 1) comes from project and firmware version specific array size
                ushort writeRegLength = UpdatedItems.HoldingRegisterLength;
                var maxRequestLength = UpdatedItems.MaxHoldingRegisterRequestLength;
                if ((_firmwareVersion >= 151 && _controllerType == BaseTerm.ModbusFunctionConstants.Hsg100DeviceId) ||
                    (_firmwareVersion >= 151 && _firmwareVersion < 304 && _controllerType == BaseTerm.ModbusFunctionConstants.HsmhsgDeviceId) ||
                    (_firmwareVersion >= 151 && _controllerType == BaseTerm.ModbusFunctionConstants.Smhsg200DeviceId) ||
                    (DeviceControllerType == ControllerType.SMSG100))
                {
                  writeRegLength = (ushort)(UpdatedItems.HoldingRegisterLength + 1);
                }
                if (_firmwareVersion >= 304 && _controllerType == BaseTerm.ModbusFunctionConstants.HsmhsgDeviceId)
                {
                  writeRegLength = (ushort)(UpdatedItems.HoldingRegisterLength + 1);
                }
                if ((DeviceControllerType == ControllerType.SG300) && (_firmwareVersion >= 927))
                {
                  writeRegLength = (ushort)(UpdatedItems.HoldingRegisterLength + 12);
                }
               
                // Values seen before all six header elements were accepted are skipped.
                if (elementCount != 6)
                {
                  break;
                }

                // The file is accepted only if five things hold. The values are hex. The controller
                // type matches the connected device. The start address is 50. The length equals the
                // length this device and firmware expect. The hex text has exactly 4 characters per
                // register, for example 41 registers need 164 characters. On any mismatch nothing is
                // queued and the user is warned.
                if (IsHex(valuesValue) &&
                    (controllerType == _controllerType) &&
                    (UpdatedItems.HoldingRegistersStartId == startAddress) &&
                    (writeRegLength == regLength) &&
                    ((valuesValue.Length == regLength * 4)))
                {
                  // For SG300 from firmware 927, the length check used all 12 extra registers.
                  // Only the standard block goes out in the main write, and the speed-select write
                  // below sends its own registers separately.
                  if ((DeviceControllerType == ControllerType.SG300) && (_firmwareVersion >= 927))
                  {
                    writeRegLength = UpdatedItems.HoldingRegisterLength;
                  }
                  // This uses the same two-request split as the restore path. The first request
                  // covers maxRequestLength registers and the second covers the rest, starting
                  // right after them.
                  if (writeRegLength > maxRequestLength)
                  {
                    var writtenItem0 = new WrittenItem(
                      ModbusFunctionConstants.WriteMultipleHoldingRegisters,
                      UpdatedItems.HoldingRegistersStartId,
                      maxRequestLength,
                      UpdatedItems.ConfigurationWrite)
                                       {
                                         DataArray =
                                           new byte[(maxRequestLength * 2) + 1]
                                       };

                    writtenItem0.DataArray[0] = (byte)(maxRequestLength * 2);
                    // The decoded bytes are already in high-then-low order for each register, so
                    // they are copied straight after the count byte.
                    byte[] regArray = StringToByteArray(valuesValue);
                    for (var i = 0; i < maxRequestLength; i++)
                    {
                      writtenItem0.DataArray[(i * 2) + 1] = (byte)(regArray[i * 2] & 0xFF);
                      writtenItem0.DataArray[(i * 2) + 2] = (byte)(regArray[(i * 2) + 1] & 0xFF);
                    }

                    lock (((ICollection)UpdatedItems.WrittenItems).SyncRoot)
                    {
                      UpdatedItems.WrittenItems.Enqueue(writtenItem0);
                    }

                    // For example, with 42 registers and a limit of 30, the second request writes
                    // 12 registers starting at HoldingRegistersStartId + 30.
                    var secondRequestLength = (ushort)(writeRegLength - maxRequestLength);
                    var writtenItem1 = new WrittenItem(
                      ModbusFunctionConstants.WriteMultipleHoldingRegisters,
                      (ushort)(UpdatedItems.HoldingRegistersStartId + maxRequestLength),
                      secondRequestLength,
                      UpdatedItems.ConfigurationSecondWrite)
                                       {
                                         DataArray = new byte[(secondRequestLength * 2) + 1]
                                       };
                    writtenItem1.DataArray[0] = (byte)(secondRequestLength * 2);

                    for (var i = 0; i < secondRequestLength; i++)
                    {
                      // The source offset is (maxRequestLength + i) * 2, so the bytes continue
                      // where the first request stopped.
                      writtenItem1.DataArray[(i * 2) + 1] = (byte)(regArray[((maxRequestLength + i) * 2)] & 0xFF);
                      writtenItem1.DataArray[(i * 2) + 2] =
                        (byte)(regArray[((maxRequestLength + i) * 2) + 1] &
                               0xFF);
                    }

                    lock (((ICollection)UpdatedItems.WrittenItems).SyncRoot)
                    {
                      UpdatedItems.WrittenItems.Enqueue(writtenItem1);
                    }
                  }
                  else
                  {
                    var writtenItem = new WrittenItem(
                      ModbusFunctionConstants.WriteMultipleHoldingRegisters,
                      UpdatedItems.HoldingRegistersStartId,
                      writeRegLength,
                      UpdatedItems.ConfigurationWrite)
                                        {
                                          DataArray =
                                            new byte
                                      [
                                        (writeRegLength * 2) +
                                        1]
                                        };
                    writtenItem.DataArray[0] = (byte)(writeRegLength * 2);
                    byte[] regArray = StringToByteArray(valuesValue);
                    for (var i = 0; i < writeRegLength; i++)
                    {
                      writtenItem.DataArray[(i * 2) + 1] = (byte)(regArray[i * 2] & 0xFF);
                      writtenItem.DataArray[(i * 2) + 2] = (byte)(regArray[(i * 2) + 1] & 0xFF);
                    }

                    lock (((ICollection)UpdatedItems.WrittenItems).SyncRoot)
                    {
                      UpdatedItems.WrittenItems.Enqueue(writtenItem);
                    }
                  }
                  
                  // SG300 speed select after cc calibration
                  if ((DeviceControllerType == ControllerType.SG300) && (_firmwareVersion >= 927))
                  {
                    // This is a separate write of HoldingRegSG300SpeedSelLength registers to
                    // HoldingRegSG300SpeedSelStartId. Its values come from the file data, starting
                    // at register 27 of the decoded values.
                    var writtenItem = new WrittenItem(
                      ModbusFunctionConstants.WriteMultipleHoldingRegisters,
                      UpdatedItems.HoldingRegSG300SpeedSelStartId,
                      UpdatedItems.HoldingRegSG300SpeedSelLength,
                      UpdatedItems.ConfigurationWrite)
                    {
                      DataArray =
                        new byte[(UpdatedItems.HoldingRegSG300SpeedSelLength * 2) + 1]
                    };
                    writtenItem.DataArray[0] = (byte)(UpdatedItems.HoldingRegSG300SpeedSelLength * 2);
                    byte[] regArray = StringToByteArray(valuesValue);
                    for (var i = 0; i < UpdatedItems.HoldingRegSG300SpeedSelLength; i++)
                    {
                      // Register 27 begins at byte 54 of regArray, so for example i = 1 reads
                      // bytes 56 and 57.
                      writtenItem.DataArray[(i * 2) + 1] = (byte)(regArray[((i + 27) * 2)] & 0xFF);
                      writtenItem.DataArray[(i * 2) + 2] = (byte)(regArray[((i + 27) * 2) + 1] & 0xFF);
                    }

                    lock (((ICollection)UpdatedItems.WrittenItems).SyncRoot)
                    {
                      UpdatedItems.WrittenItems.Enqueue(writtenItem);
                    }
                  }
                }
                else
                {
                  // Any single failed check produces this warning, and no write is queued for the
                  // file.
                  MessageBox.Show("The loaded parameters do not match with the governor.",
                                  "Load Settings Error.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                break;
            }
          }
        }

        // The format message is shown when the counter never reached 6, even if the file opened
        // and parsed as XML.
        if (elementCount < 6)
        {
          OnModbusInfoChanged("Configuration file format does not match.", Color.Red);
        }
      }
    }

    #endregion

    /// <summary>
    /// Can be called from any thread. Off the UI thread, it posts itself back with BeginInvoke and
    /// returns at once, so the caller does not wait for the message to be shown.
    /// </summary>
    public void OnSaveLoadInfoChanged(string infoText, Color foreColor)
    {
      if (InvokeRequired)
      {
        BeginInvoke(new EventHandlerStringAndColor(OnSaveLoadInfoChanged), infoText, foreColor);
        return;
      }

      OnModbusInfoChanged(infoText, foreColor);
    }

    /// <summary>
    /// Converts hex text into bytes, two characters per byte, in text order. For example, "1F0A"
    /// gives 0x1F and 0x0A. Odd-length input throws before any conversion.
    /// </summary>
    public static byte[] StringToByteArray(string hex)
    {
      if (hex.Length % 2 == 1)
      {
        throw new Exception("The binary key cannot have an odd number of digits");
      }

      var arr = new byte[hex.Length >> 1];
      for (var i = 0; i < (hex.Length >> 1); ++i)
      {
        // The first character of each pair supplies the high nibble, shifted left by 4, and the
        // second supplies the low nibble. For example, "B3" gives 11 * 16 + 3 = 179.
        arr[i] = (byte)((GetHexVal(hex[i << 1]) << 4) + (GetHexVal(hex[(i << 1) + 1])));
      }

      return arr;
    }

    /// <summary>
    /// Maps a hex digit to its value by character code, accepting both cases. Digits below code 58
    /// subtract 48, capitals below 97 subtract 55, and everything else subtracts 87. So 'B' (66)
    /// and 'b' (98) both give 11. No check is made here: the loader validates the text with IsHex
    /// before decoding.
    /// </summary>
    public static int GetHexVal(char hex)
    {
      int val = hex;
      return val - ((val < 58) ? 48 : ((val < 97) ? 55 : 87));
    }

    /// <summary>
    /// Mirrors a trackbar into its numeric box as tenths, so a trackbar value of 35 shows as 3.5.
    /// The Tag values 0 to 5 select, in order, derivative 2, integrator 2, gain 2, derivative 1,
    /// integrator 1 and gain 1. Tags outside that range change nothing.
    /// </summary>
    private void trackBar_ValueChanged(object sender, EventArgs e)
    {
      var tb = sender as gTrackBar.gTrackBar;
      if (tb == null)
      {
        return;
      }

      ushort index;
      if (!ushort.TryParse(tb.Tag.ToString(), out index))
      {
        return;
      }
      switch (index)
      {
        case 0:
          numericUpDownPidDerivative2.Value = (decimal)(tb.Value / 10.0);
          Console.WriteLine(numericUpDownPidDerivative2.Value);
          break;

        case 1:
          numericUpDownPidIntegrator2.Value = (decimal)(tb.Value / 10.0);
          Console.WriteLine(numericUpDownPidIntegrator2.Value);
          break;

        case 2:
          numericUpDownPidGain2.Value = (decimal)(tb.Value / 10.0);
          Console.WriteLine(numericUpDownPidGain2.Value);
          break;

        case 3:
          numericUpDownPidDerivative1.Value = (decimal)(tb.Value / 10.0);
          Console.WriteLine(numericUpDownPidDerivative1.Value);
          break;

        case 4:
          numericUpDownPidIntegrator1.Value = (decimal)(tb.Value / 10.0);
          Console.WriteLine(numericUpDownPidIntegrator1.Value);
          break;

        case 5:
          numericUpDownPidGain1.Value = (decimal)(tb.Value / 10.0);
          Console.WriteLine(numericUpDownPidGain1.Value);
          break;
      }
    }

    /// <summary>
    /// Marks that the user is dragging this trackbar, and that the numeric box with tag 12 + index
    /// is being edited. trackBar_MouseUp clears both flags after queuing the write.
    /// </summary>
    private void trackBar_MouseDown(object sender, MouseEventArgs e)
    {
      var tb = sender as gTrackBar.gTrackBar;
      if (tb == null)
      {
        return;
      }

      ushort index;
      if (!ushort.TryParse(tb.Tag.ToString(), out index))
      {
        return;
      }

      _trackbarChangeEnabled[index] = true;
      _numericUpDownBoxEditEnabled[12 + index] = true;
    }

    /// <summary>
    /// Sends the trackbar's final value once, on release, instead of on every step of the drag. The
    /// register offset is 12 + index from HoldingRegistersStartId, plus 11 more for the listed
    /// device types when _pidSelection is 0. For example, index 2 writes to start + 14 in the
    /// default case, or to start + 25 for an HSG100 with _pidSelection 0.
    /// </summary>
    private void trackBar_MouseUp(object sender, MouseEventArgs e)
    {
      var tb = sender as gTrackBar.gTrackBar;
      if (tb == null)
      {
        return;
      }

      ushort index;
      if (!ushort.TryParse(tb.Tag.ToString(), out index))
      {
        return;
      }

      if (DeviceControllerType == ControllerType.HSG100 && _pidSelection == 0)
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12 + 11), (ushort)(12 + index + 11), (ushort)(tb.Value));
      }
      else if (DeviceControllerType == ControllerType.SHSG100 && _pidSelection == 0)
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12 + 11), (ushort)(12 + index + 11), (ushort)(tb.Value));
      }
      else if (DeviceControllerType == ControllerType.SMSG100 && _pidSelection == 0)
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12 + 11), (ushort)(12 + index + 11), (ushort)(tb.Value));
      }
      else if ((DeviceControllerType == ControllerType.SMHSG100 && _pidSelection == 0) ||
            (DeviceControllerType == ControllerType.SMSG100 && _pidSelection == 0))
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12 + 11), (ushort)(12 + index + 11), (ushort)(tb.Value));
      }
      else
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12), (ushort)(12 + index), (ushort)(tb.Value));
      }

      // The flags are cleared only after the write is queued, so both stay set for the whole drag.
      _trackbarChangeEnabled[index] = false;
      _numericUpDownBoxEditEnabled[12 + index] = false;
    }

    /// <summary>
    /// Mirrors a PID numeric box back into its trackbar. Tags 12 to 17 pair with the same six
    /// controls as trackbar tags 0 to 5. The value is converted to tenths and truncated, so 7.35
    /// becomes 73.
    /// </summary>
    private void numericUpDownPid_ValueChanged(object sender, EventArgs e)
    {
      var ndb = sender as NumericUpDown;
      if ((TextBox)ndb.Controls[1] == null)
      {
        return;
      }

      ushort index;
      if (!ushort.TryParse(ndb.Tag.ToString(), out index))
      {
        return;
      }

      switch (index)
      {
        case 12:
          // Only values up to 100.0, which is 1000 in tenths, are copied. Larger values leave the
          // trackbar where it is.
          if ((int)(ndb.Value * 10) < 1001)
          {
            trackBarDer2.Value = (int)(ndb.Value * 10);
          }
          break;

        case 13:
          if ((int)(ndb.Value * 10) < 1001)
          {
            trackBarInt2.Value = (int)(ndb.Value * 10);
          }
          break;

        case 14:
          if ((int)(ndb.Value * 10) < 1001)
          {
            trackBarGain2.Value = (int)(ndb.Value * 10);
          }
          break;

        case 15:
          if ((int)(ndb.Value * 10) < 1001)
          {
            trackBarDer1.Value = (int)(ndb.Value * 10);
          }
          break;

        case 16:
          if ((int)(ndb.Value * 10) < 1001)
          {
            trackBarInt1.Value = (int)(ndb.Value * 10);
          }
          break;

        case 17:
          if ((int)(ndb.Value * 10) < 1001)
          {
            trackBarGain1.Value = (int)(ndb.Value * 10);
          }
          break;
      }
    }

    /// <summary>
    /// On each tick the status LED toggles. While _overSpeedStatus is set, the over-speed LED is
    /// driven opposite to the status LED, so the two alternate. The over-current LED toggles itself
    /// while _overCurrentStatus is set. When a status flag clears, its LED keeps the state it had.
    /// </summary>
    private void timerLed_Tick(object sender, EventArgs e)
    {
      ledBulbStatus.On = !ledBulbStatus.On;
      if (_overSpeedStatus)
      {
        ledBulbOverSpeed.On = !ledBulbStatus.On;
      }

      if (_overCurrentStatus)
      {
        ledBulbOverCurrent.On = !ledBulbOverCurrent.On;
      }
    }

    #region Common Indicator Widget Code

    /// <summary>
    /// Gives IndicatorWidgetPWM the focus once the form is first shown.
    /// </summary>
    private void Main_Shown(object sender, EventArgs e)
    {
      IndicatorWidgetPWM.Focus();
    }

    /// <summary>
    /// Sends the widget's value on release, using the same register offsets and device-type
    /// branches as trackBar_MouseUp. It then clears the drag flag that indicatorWidget_MouseDown
    /// set for this tag.
    /// </summary>
    private void indicatorWidget_MouseUp(object sender, MouseEventArgs e)
    {
      var iw = sender as PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget;
      if (iw == null)
      {
        return;
      }

      ushort index;
      if (!ushort.TryParse(iw.Tag.ToString(), out index))
      {
        return;
      }

      // The widget value is sent in tenths, rounded: 3.47 becomes 35, and 0.7999... left by
      // 0.1 steps becomes 8.
      ushort value = (ushort)Math.Round(iw.Value * 10);

      if (DeviceControllerType == ControllerType.HSG100 && _pidSelection == 0)
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12 + 11), (ushort)(12 + index + 11), value);
      }
      else if (DeviceControllerType == ControllerType.SHSG100 && _pidSelection == 0)
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12 + 11), (ushort)(12 + index + 11), value);
      }
      else if (DeviceControllerType == ControllerType.SMSG100 && _pidSelection == 0)
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12 + 11), (ushort)(12 + index + 11), value);
      }
      else if ((DeviceControllerType == ControllerType.SMHSG100 && _pidSelection == 0) ||
            (DeviceControllerType == ControllerType.SMSG100 && _pidSelection == 0))
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12 + 11), (ushort)(12 + index + 11), value);
      }
      else
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12), (ushort)(12 + index), value);
      }

      _widgetTrackbarChangeEnabled[index] = false;
    }

    /// <summary>
    /// Marks the widget with this tag as being changed by the user, until indicatorWidget_MouseUp
    /// clears the flag.
    /// </summary>
    private void indicatorWidget_MouseDown(object sender, MouseEventArgs e)
    {
      var iw = sender as PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget;
      if (iw == null)
      {
        return;
      }

      ushort index;
      if (!ushort.TryParse(iw.Tag.ToString(), out index))
      {
        return;
      }

      _widgetTrackbarChangeEnabled[index] = true;
    }

    /// <summary>
    /// Starts repeating the value change while the button is held. Button tags run from 0 to 11 in
    /// pairs: an even tag steps a widget down and the next odd tag steps it up. Dividing by 2 gives
    /// the widget index, so tag 5 marks widget 2. A failed parse leaves _activeButtonTag at 0 and
    /// does not start the timer.
    /// </summary>
    private void indicatorButton_MouseDown(object sender, MouseEventArgs e)
    {
      var eventButton = sender as Button;
      if (eventButton == null)
      {
        return;
      }

      if (!uint.TryParse(eventButton.Tag.ToString(), out _activeButtonTag))
      {
        return;
      }

      timerIndicatorValueChange.Enabled = true;
      _widgetTrackbarChangeEnabled[_activeButtonTag / 2] = true;
    }

    /// <summary>
    /// Stops the repeat timer and then sends the widget's resulting value once, using the same
    /// register mapping as indicatorWidget_MouseUp.
    /// </summary>
    private void indicatorButton_MouseUp(object sender, MouseEventArgs e)
    {
      var eventButton = sender as Button;
      if (eventButton == null)
      {
        return;
      }

      ushort index;
      if (!ushort.TryParse(eventButton.Tag.ToString(), out index))
      {
        return;
      }

      // The button tag is reduced to its widget index, so tags 8 and 9 both address widget 4,
      // which is integrator 1.
      index = (ushort)(index / 2);
      timerIndicatorValueChange.Enabled = false;

      // A tag that maps outside 0 to 5 leaves the value at 0, and that 0 is what gets written.
      ushort value = 0;
      switch (index)
      {
        case 0:
          value = (ushort)Math.Round(indicatorWidgetDer2.Value * 10);
          break;

        case 1:
          value = (ushort)Math.Round(indicatorWidgetInt2.Value * 10);
          break;

        case 2:
          value = (ushort)Math.Round(indicatorWidgetGain2.Value * 10);
          break;

        case 3:
          value = (ushort)Math.Round(indicatorWidgetDer1.Value * 10);
          break;

        case 4:
          value = (ushort)Math.Round(indicatorWidgetInt1.Value * 10);
          break;

        case 5:
          value = (ushort)Math.Round(indicatorWidgetGain1.Value * 10);
          break;
      }

      if (DeviceControllerType == ControllerType.HSG100 && _pidSelection == 0)
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12 + 11), (ushort)(12 + index + 11), value);
      }
      else if (DeviceControllerType == ControllerType.SHSG100 && _pidSelection == 0)
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12 + 11), (ushort)(12 + index + 11), value);
      }
      else if (DeviceControllerType == ControllerType.SMSG100 && _pidSelection == 0)
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12 + 11), (ushort)(12 + index + 11), value);
      }
      else if ((DeviceControllerType == ControllerType.SMHSG100 && _pidSelection == 0) ||
            (DeviceControllerType == ControllerType.SMSG100 && _pidSelection == 0))
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12 + 11), (ushort)(12 + index + 11), value);
      }
      else
      {
        PutWriteSingleRegisterInQueue((ushort)(index + HoldingRegistersStartId + 12), (ushort)(12 + index), value);
      }

      _widgetTrackbarChangeEnabled[index] = false;
    }

    /// <summary>
    /// Cuts value to the given number of decimal places by scaling by 10 to the power of digits.
    /// Negative values also move toward zero: Truncate(-2.39, 1) gives -2.3.
    /// </summary>
    public static double Truncate(double value, int digits)
    {
      double mult = Math.Pow(10.0, digits);
      // This truncates toward zero rather than rounding. For example, Truncate(2.39, 1) gives 2.3.
      return Math.Truncate(mult * value) / mult;
    }

    /// <summary>
    /// Runs while an indicator button is held, applying _activeButtonTag once per timer interval.
    /// Each tick moves the widget by 0.1 and copies it, rounded to one decimal, to the matching LED
    /// display. The rounding keeps the floating-point error from repeated 0.1 steps off the
    /// display.
    /// </summary>
    private void timerIndicatorValueChange_Tick(object sender, EventArgs e)
    {
      switch (_activeButtonTag)
      {
        case 0:
          indicatorWidgetDer2.Value -= 0.1;
          indicatorWidgetLedDer2.Value = Math.Round(indicatorWidgetDer2.Value, 1);
          break;

        case 1:
          indicatorWidgetDer2.Value += 0.1;
          indicatorWidgetLedDer2.Value = Math.Round(indicatorWidgetDer2.Value, 1);
          break;

        case 2:
          indicatorWidgetInt2.Value -= 0.1;
          indicatorWidgetLedInt2.Value = Math.Round(indicatorWidgetInt2.Value, 1);
          break;

        case 3:
          indicatorWidgetInt2.Value += 0.1;
          indicatorWidgetLedInt2.Value = Math.Round(indicatorWidgetInt2.Value, 1);
          break;

        case 4:
          indicatorWidgetGain2.Value -= 0.1;
          indicatorWidgetLedGain2.Value = Math.Round(indicatorWidgetGain2.Value, 1);
          break;

        case 5:
          indicatorWidgetGain2.Value += 0.1;
          indicatorWidgetLedGain2.Value = Math.Round(indicatorWidgetGain2.Value, 1);
          break;

        case 6:
          indicatorWidgetDer1.Value -= 0.1;
          indicatorWidgetLedDer1.Value = Math.Round(indicatorWidgetDer1.Value, 1);
          break;

        case 7:
          indicatorWidgetDer1.Value += 0.1;
          indicatorWidgetLedDer1.Value = Math.Round(indicatorWidgetDer1.Value, 1);
          break;

        case 8:
          indicatorWidgetInt1.Value -= 0.1;
          indicatorWidgetLedInt1.Value = Math.Round(indicatorWidgetInt1.Value, 1);
          break;

        case 9:
          indicatorWidgetInt1.Value += 0.1;
          indicatorWidgetLedInt1.Value = Math.Round(indicatorWidgetInt1.Value, 1);
          break;

        case 10:
          indicatorWidgetGain1.Value -= 0.1;
          indicatorWidgetLedGain1.Value = Math.Round(indicatorWidgetGain1.Value, 1);
          break;

        case 11:
          indicatorWidgetGain1.Value += 0.1;
          indicatorWidgetLedGain1.Value = Math.Round(indicatorWidgetGain1.Value, 1);
          break;
      }
    }

    #endregion
  }
}
