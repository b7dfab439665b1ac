#!/usr/bin/env bash
# Installs what the build and the tests need, as root and idempotent: Debian's mono-complete (the
# class libraries), the i386 Mono runtime unpacked into .mono32/, and a 32-bit C compiler (on an
# Arm machine the i686 cross compiler and qemu-user, which runs the i386 Mono).
set -euo pipefail
cd "$(dirname "$0")/.."
ROOT=$PWD
MONO32=$ROOT/.mono32

need=()
command -v mono >/dev/null || need+=(mono-complete)
if [ "$(dpkg --print-architecture)" = amd64 ]; then
  dpkg -s gcc-multilib >/dev/null 2>&1 || need+=(gcc-multilib)
else
  command -v i686-linux-gnu-gcc >/dev/null || need+=(gcc-i686-linux-gnu)
  command -v qemu-i386 >/dev/null || need+=(qemu-user)
fi
for p in libc6:i386 libgcc-s1:i386 zlib1g:i386 libgssapi-krb5-2:i386; do
  dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
  dpkg --print-foreign-architectures | grep -qx i386 || dpkg --add-architecture i386
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}"
fi

if [ ! -x "$MONO32/usr/bin/mono-sgen" ]; then
  rm -rf "$MONO32" && mkdir -p "$MONO32/debs"
  (cd "$MONO32/debs" && apt-get download mono-runtime-sgen:i386 mono-runtime-common:i386)
  for deb in "$MONO32"/debs/*.deb; do dpkg -x "$deb" "$MONO32"; done
fi
sed "s|\$mono_libdir|$MONO32/usr/lib|g" "$MONO32/etc/mono/config" > "$MONO32/config"
