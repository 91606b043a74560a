#!/usr/bin/env bash
# Starts the program after the build: a replacement server on 127.0.0.1 (`sn` ServiceNow, the
# default, or `ar` the AR server; port 8089 by default), a user profile of its own whose saved
# server is that one, and the Outlook stand-in loading the add-in. The add-in's logged errors are
# printed (MONO_TRACE_LISTENER).
set -euo pipefail
cd "$(dirname "$0")/../.."
kind=${1:-sn}
port=${2:-8089}
profile=$(mktemp -d)
export HOME=$profile XDG_CONFIG_HOME=$profile/.config XDG_DATA_HOME=$profile/.local/share
export MONO_IOMAP=all MONO_TRACE_LISTENER=Console.Out

if [ "$kind" = ar ]; then
  mono stubs/ARServer/bin/Debug/net48/ARServer.exe "$port" &
  server='ServerType="DORVIMEXRemedy" AuthenticationType="Password" ServerName="calbro" LoginID="allen"'
else
  mono stubs/ServiceNowServer/bin/Debug/net48/ServiceNowServer.exe "$port" &
  server='ServerType="ServiceNow" LoginID="beth.anglin"'
fi
pid=$!
trap 'kill $pid; rm -rf "$profile"' EXIT

# The saved servers (RenvadexSettings) and the server chosen in the add-in's settings.
guid=$(cat /proc/sys/kernel/random/uuid)
mkdir -p "$XDG_CONFIG_HOME/RENVADEX"
cat > "$XDG_CONFIG_HOME/RENVADEX/Servers.config" <<XML
<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <configSections>
    <section name="RenvadexSettings" type="RENVADEX.Core.RenvadexSettings, RENVADEX.Core" requirePermission="false" />
  </configSections>
  <RenvadexSettings>
    <Servers>
      <add GUID="$guid" Name="Replacement server" URL="127.0.0.1:$port" Protocol="http" $server />
    </Servers>
  </RenvadexSettings>
</configuration>
XML

# Mono keeps a program's user settings under its data folder, named by the program's URL. The task
# pane starts closed: reopening it at start-up is queued on the dispatcher in a way Mono's lacks.
host=$(readlink -f stubs/OutlookHost/bin/Debug/net48/OutlookHost.exe)
settings=$XDG_DATA_HOME/OutlookHost/OutlookHost.exe_Url_$(printf 'file://%s' "$host" | sha1sum | cut -d' ' -f1)
mkdir -p "$settings"
cat > "$settings/user.config" <<XML
<?xml version="1.0" encoding="utf-8"?>
<configuration>
  <configSections>
    <sectionGroup name="userSettings" type="System.Configuration.UserSettingsGroup, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089">
      <section name="RENVADEX.Outlook.Properties.Settings" type="System.Configuration.ClientSettingsSection, System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089" requirePermission="false" />
    </sectionGroup>
  </configSections>
  <userSettings>
    <RENVADEX.Outlook.Properties.Settings>
      <setting name="RENVADEXServerInstance_GUID" serializeAs="String"><value>$guid</value></setting>
      <setting name="TalreNiaTaskPaneVisible" serializeAs="String"><value>False</value></setting>
    </RENVADEX.Outlook.Properties.Settings>
  </userSettings>
</configuration>
XML

mono "$host"
