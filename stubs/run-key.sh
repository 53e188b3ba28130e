#!/bin/sh
# Stand-in for the host: Windows creates HKCU\Software\Microsoft\Windows\CurrentVersion\Run for every
# user, Mono's per-user registry does not. This makes that key (a folder in ~/.mono/registry) and
# leaves any values in it alone.
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run"
