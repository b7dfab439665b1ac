# Sourced by the scripts: mono32 runs a program under the 32-bit Mono of .mono32/ (through
# qemu-i386 on an Arm machine); CC32 is the 32-bit C compiler.
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
if [ "$(dpkg --print-architecture)" = amd64 ]; then
  CC32="gcc -m32"
  mono32() { MONO_CONFIG=$ROOT/.mono32/config "$ROOT/.mono32/usr/bin/mono-sgen" "$@"; }
else
  CC32=i686-linux-gnu-gcc
  mono32() { MONO_CONFIG=$ROOT/.mono32/config qemu-i386 -L / "$ROOT/.mono32/usr/bin/mono-sgen" "$@"; }
fi
