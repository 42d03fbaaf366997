#!/usr/bin/env bash
# Builds the Windows API stand-in (see the top of each .c file) into out/libprwin32.so; the parts'
# <assembly>.dll.config files map kernel32, user32, advapi32, crypt32, wininet and comctl32 to it.
set -euo pipefail
cd "$(dirname "$0")/../.."
mkdir -p out
gcc -shared -fPIC -O2 -Wall -Wno-unused-parameter -o out/libprwin32.so stubs/win32/*.c -lpthread -lrt
