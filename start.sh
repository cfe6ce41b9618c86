#!/usr/bin/env bash
# Builds the solution, installs the translation files and starts the firmware updater with Mono
# on the current DISPLAY.
set -e
cd "$(dirname "$0")"
dotnet build Firmware_Updater.sln -c Release

# Mono maps CommonApplicationData to /usr/share; Program.Main reads the translations from
# TalroRo/Firmware Updater/Localization under it, and the upload's temp.abin goes into the folder above.
localization="/usr/share/TalroRo/Firmware Updater/Localization"
mkdir -p "$localization"
cp -u src/Firmware_Updater/Localization/*.mb "$localization/"

# Process.Start finds ds30loaderconsole.exe (the stand-in, built executable) in the working directory.
app=src/Firmware_Updater/bin/Release/net48
cp stubs/ds30loaderconsole/bin/Release/net48/ds30loaderconsole.exe "$app/"
cd "$app"
MONO_IOMAP=all exec mono Firmware_Updater.exe
