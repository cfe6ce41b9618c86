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

# Mono's Process.Start looks for ds30loaderconsole.exe (the stand-in) in the working directory,
# which the open-file dialog changes, then on PATH, where it must be executable.
app=src/Firmware_Updater/bin/Release/net48
cp stubs/ds30loaderconsole/bin/Release/net48/ds30loaderconsole.exe "$app/"
chmod +x "$app/ds30loaderconsole.exe"
cd "$app"
PATH="$PWD:$PATH" MONO_IOMAP=all exec mono Firmware_Updater.exe
