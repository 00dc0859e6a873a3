# Runs TestWMI on a copy of stubs/store: both USB root hubs must end False, the PCI adapter True.
set -e
s=$(mktemp -d)
cp stubs/store/* $s
CIM_STORE=$s PSModulePath=$PWD/stubs dotnet run --project src
f=$s/MSPower_DeviceEnable.csv
if [ $(grep -c False $f) = 2 ] && grep -q 'PCI.*True' $f; then echo '1 passed, 0 failed'; else echo '0 passed, 1 failed'; exit 1; fi
