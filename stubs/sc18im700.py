#!/usr/bin/env python3
"""Stand-in for an NXP SC18IM700 UART-to-I2C bridge with PCF8574 I/O expanders on its I2C bus.

Not the real device: a plain replacement so that SC18IM700-Tester can run without one. It
serves the device's commands on a pseudo-terminal, linked as /dev/ttyUSB0, and answers from its own
registers, GPIO byte and PCF8574 port bytes. It answers only while the line speed that the
host set on the port equals its own rate, 7372800 / (16 + BRG1 * 256 + BRG0).
"""
import argparse
import os
import pty
import termios
import tty

RATES = {getattr(termios, 'B%d' % r): r for r in
         (1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200, 230400, 460800)}
BRG0, BRG1, IOSTATE, I2CSTAT = 0x00, 0x01, 0x04, 0x0A
P, S = ord('P'), ord('S')


def main():
    parser = argparse.ArgumentParser(description=__doc__)
    parser.add_argument('--gpio', type=lambda v: int(v, 16), default=0, help='GPIO port byte (hex)')
    parser.add_argument('--brg', default='F0,02', help='BRG0,BRG1 (hex); F0,02 is 9600 baud')
    parser.add_argument('--pcf', action='append', default=[], metavar='N=XX',
                        help='PCF8574 module N (0..7) answers, its port byte is XX (hex)')
    args = parser.parse_args()

    regs = [0xF0, 0x02, 0x55, 0x55, args.gpio, 0x00, 0x26, 0x13, 0x00, 0x66, 0xF0]
    regs[BRG0], regs[BRG1] = (int(v, 16) for v in args.brg.split(','))
    pcf = {}
    for module in args.pcf:
        n, value = module.split('=')
        pcf[0x20 + int(n)] = int(value, 16)

    master, slave = pty.openpty()
    tty.setraw(slave)
    os.symlink(os.ttyname(slave), '/dev/ttyUSB0.new')
    os.replace('/dev/ttyUSB0.new', '/dev/ttyUSB0')

    def get():
        return os.read(master, 1)[0]

    while True:
        command, answer = get(), b''
        if command == ord('R'):
            register = get()
            while register != P:
                answer += bytes([regs[register]]) if register < len(regs) else b''
                register = get()
        elif command == ord('W'):
            written = {}
            register = get()
            while register != P:
                written[register] = get()
                register = get()
            for register, value in written.items():
                if register < len(regs):
                    regs[register] = value
        elif command == ord('I'):
            get()
            answer = bytes([regs[IOSTATE]])
        elif command == ord('O'):
            regs[IOSTATE] = get()
            get()
        elif command == S:
            while command == S:
                address, count = get(), get()
                data = [get() for _ in range(count)] if address & 1 == 0 else []
                answers = (address >> 1) in pcf
                regs[I2CSTAT] = 0xF0 if answers else 0xF1
                if answers and address & 1:
                    answer += bytes([pcf[address >> 1]]) * count
                elif answers and data:
                    pcf[address >> 1] = data[-1]
                command = get()
        if answer and RATES.get(termios.tcgetattr(master)[5]) == 7372800 // (16 + regs[BRG1] * 256 + regs[BRG0]):
            os.write(master, answer)


if __name__ == '__main__':
    main()
