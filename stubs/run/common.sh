# Sourced by the start scripts in this folder: builds what is missing, sets up the Win32 shim and the
# settings, starts the back-end stand-in on BACKEND_PORT (default 8090) unless it already runs and points the
# programs at it, and runs a program with Mono under Xvfb when there is no display.
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/../.." && pwd)"
export LD_LIBRARY_PATH="$ROOT/stubs/win32${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}"
export MONO_IOMAP=all MONO_WINFORMS_XIM_STYLE=disabled
BACKEND_PORT="${BACKEND_PORT:-8090}"

# The programs are Korean: they run in the Korean culture (dates such as the yyMMdd that BadDriver builds
# from its date picker's text). The locale is compiled once into a folder of its own.
LOCPATH="${TMPDIR:-/tmp}/client-locale"
[ -d "$LOCPATH/ko_KR.UTF-8" ] || { mkdir -p "$LOCPATH" && localedef -i ko_KR -f UTF-8 "$LOCPATH/ko_KR.UTF-8" 2>/dev/null; }
export LOCPATH LANG=ko_KR.UTF-8

# The screens are laid out for a 12-pixel font; Mono measures the fonts at 14 and stretches the controls past
# the windows' bottom, so fonts are drawn at 86% height, which Mono measures at 12.
export FONTCONFIG_FILE="${TMPDIR:-/tmp}/client-fonts.conf"
cat > "$FONTCONFIG_FILE" <<'END'
<?xml version="1.0"?><!DOCTYPE fontconfig SYSTEM "fonts.dtd">
<fontconfig><include ignore_missing="yes">/etc/fonts/fonts.conf</include>
<match target="font"><edit name="matrix" mode="assign"><times><name>matrix</name>
<matrix><double>1</double><double>0</double><double>0</double><double>0.86</double></matrix></times></edit></match></fontconfig>
END

ensure_built() {
  make -s -C "$ROOT/stubs/win32"
  [ -f "$1" ] || dotnet build "$ROOT/Client.sln" -nologo -v q
}

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

start_backend() {
  ensure_built "$ROOT/stubs/backend/bin/Debug/Backend.exe"
  if ! port_open "$BACKEND_PORT"; then
    nohup mono "$ROOT/stubs/backend/bin/Debug/Backend.exe" "$BACKEND_PORT" > "${TMPDIR:-/tmp}/backend.log" 2>&1 &
    for _ in $(seq 50); do port_open "$BACKEND_PORT" && break; sleep 0.2; done
  fi
  # The programs call the back end at [TEST] URL_SERVER of the Dorrivel.ini beside them.
  sed -i "s|^URL_SERVER=[^\r]*|URL_SERVER=http://127.0.0.1:$BACKEND_PORT|" "$ROOT"/0*/bin/Debug/Dorrivel.ini
}

# run_gui EXE [ARGS...]: runs the program from its own folder, so that it finds its ini files there.
run_gui() {
  local exe="$1"; shift
  cd "$(dirname "$exe")"
  if [ -n "$DISPLAY" ]; then mono "$exe" "$@"; else xvfb-run -a mono "$exe" "$@"; fi
}
