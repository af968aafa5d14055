#!/usr/bin/env bash
# Installs what QuaviNex needs on Debian, builds the library, its stand-ins, the tests and the example.
#   bash build.sh test      builds, then runs every test under Mono and Xvfb
#   bash build.sh example   builds, then starts the example program
set -euo pipefail
cd "$(dirname "$0")"
root=$PWD

packages="mono-complete xvfb xauth locales gcc mosquitto mosquitto-clients libmosquitto1"
missing=$(for p in $packages; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$missing" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
fi
locale -a 2>/dev/null | grep -qi '^zh_CN\.gb2312$' || localedef -i zh_CN -f GB2312 zh_CN.GB2312

# The native stand-ins (stubs/native) that QuaviNex.dll.config maps the Windows libraries to.
for c in stubs/native/*.c; do
  gcc -shared -fPIC -O2 -Wall -o "stubs/native/lib$(basename "$c" .c)-standin.so" "$c"
done
dotnet build tests/QuaviNex.Tests -nologo -v q -clp:NoSummary
dotnet build example -nologo -v q -clp:NoSummary
tests=$root/tests/QuaviNex.Tests/bin/Debug/net48
example=$root/example/bin/Debug/net48
# The product ran on Chinese Windows: Encoding.Default is GB2312 there, and paths are written with backslashes.
export LANG=zh_CN.GB2312 MONO_IOMAP=all
# The Excel.exe stand-in that ExcelHelper starts.
export PATH="$root/stubs/Excel:$PATH"

case "${1:-}" in
  test)
    # The MQTT tests' broker: Debian's mosquitto on 127.0.0.1:18933, user quavinex / quavinex-test.
    broker=$(mktemp -d)
    mosquitto_passwd -b -c "$broker/passwd" quavinex quavinex-test
    printf 'listener 18933 127.0.0.1\nallow_anonymous false\npassword_file %s\nuser root\n' "$broker/passwd" > "$broker/mosquitto.conf"
    mosquitto -c "$broker/mosquitto.conf" > "$broker/log" 2>&1 &
    # The tests get a home folder of their own, so that no earlier run or user setting (such as the
    # last folder that Mono's file dialog keeps in ~/.mono) changes what the dialogs do.
    home=$(mktemp -d)
    trap 'kill %1 2>/dev/null; rm -rf "$broker" "$home"' EXIT
    for _ in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/18933) 2>/dev/null && break; sleep 0.1; done
    # The runner is put beside the tests, so that Application.StartupPath and the App.config are the tests' own.
    packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
    cp "$packages"/xunit.runner.console/2.9.3/tools/net48/* "$tests/"
    cp "$tests/QuaviNex.Tests.dll.config" "$tests/xunit.console.exe.config"
    cd "$tests"
    status=0
    HOME=$home xvfb-run -a mono xunit.console.exe QuaviNex.Tests.dll -noappdomain -parallel none -xml results.xml || status=$?
    grep -o '<assembly [^>]*' results.xml | sed -E 's/.* passed="([0-9]+)" failed="([0-9]+)".*/\1 passed, \2 failed/'
    exit $status
    ;;
  example)
    cd "$example"
    xvfb-run -a mono QuaviNex.Example.exe
    ;;
esac
